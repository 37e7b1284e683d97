/*
 * Builds and drives the editable card for one custom notification in a settings list. Each card
 * reads one record from RecyclerAdapter_Notifications.Notifications() by index and shows its send
 * time, send day and active switch, plus up to five weather conditions and five time conditions;
 * edits go back to that record and are saved through Db_Notifs. Conditions are stored as
 * comma-separated strings in numbered slots (Condition1–5, Timeframe1–5) and drawn into five fixed
 * rows of views chosen by each condition's 1-based position, so list index, position and slot
 * number must stay in step. Popup menus and a time picker, each with its own listener class,
 * collect choices and call back into the card. A static keyboard flag set by layout listeners
 * decides when typed text is saved, and Condition._justAdded makes a freshly added row open its
 * first editor popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;

using PopupMenu = AndroidX.AppCompat.Widget.PopupMenu;

using ralvetor.Classes;
using ralvetor.Droid.Classes;
using ralvetor.Droid.Services;
using ralvetor.Models;
using ralvetor.Strings;
using ralvetor.ViewModels;

namespace ralvetor.Droid.Adapters
{
    /// <summary>
    /// Static container only; every type in this file is nested here or inside
    /// Card_Notification_Custom, so the listener classes can reach the card's private members such
    /// as ClickTime.
    /// </summary>
    public static class RecyclerAdapter_Notifications_Items
    {
        /// <summary>
        /// Base view holder for a notification card: it keeps the record index, the scheduler value
        /// and the send-at time that the subclass and TimePickerListener read and write.
        /// </summary>
        public class Card_Notification : Helper_RecyclerAdapter.RecyclerView_Item
        {
            /// <summary>
            /// Index into both RecyclerAdapter_Notifications.Notifications() and
            /// RecyclerAdapter_Notifications.Views(); every read and write of the card's record
            /// goes through this index, so it must match the adapter position the card was created
            /// for.
            /// </summary>
            protected int _id;
            /// <summary>
            /// Passed to Scheduler_Job.unsetJobCustom when the active switch is turned off; the
            /// card does nothing else with it.
            /// </summary>
            protected int _did;

            /// <summary>
            /// Shared by all cards because it is static: GlobalLayoutListener sets it from the
            /// on-screen keyboard height, and the title and value TextChanged handlers save to the
            /// database only while it is true, so text set by code while loading does not trigger
            /// writes.
            /// </summary>
            public static bool _isKeyboardUp;

            /// <summary>
            /// Kept in step with the record's SendAt1 string ("hour,minute"), so the time picker
            /// opens on the stored time; SetBindings parses them on load and TimePickerListener
            /// updates them through SetSendAt.
            /// </summary>
            public int _sendAt_hour;
            public int _sendAt_minute;

            public Card_Notification(View view, int id, int did) : base(view)
            {
                _id = id;
                _did = did;
            }

            public int Id()
            {
                return _id;
            }

            public int DId()
            {
                return _did;
            }

            /// <summary>
            /// Updates only the cached fields; the caller is responsible for the view text and the
            /// record, as TimePickerListener does.
            /// </summary>
            public void SetSendAt(int hour, int minute)
            {
                _sendAt_hour = hour;
                _sendAt_minute = minute;
            }
        }

        /// <summary>
        /// Card for a user-built notification. It owns the lists of Property and Timeframe rows,
        /// wires every view on the card to handlers and popups, and keeps three things in
        /// agreement: the lists, the five fixed view rows, and the record's numbered slots.
        /// </summary>
        public class Card_Notification_Custom : Card_Notification
        {
            public Button _btnAddProperty;
            public Button _btnRemoveProperty;
            public Button _btnAddTimeframe;
            public Button _btnRemoveTimeframe;
            public Button _btnRemoveNotif;

            public EditText _title;
            public TextView _notifyAt;
            public TextView _sendAt;
            public TextView _sendOn;
            public TextView _when;

            public Switch _toggle;

            /// <summary>
            /// Both caps equal the number of view rows and stored slots (p1–p5, t1–t5,
            /// Condition1–5, Timeframe1–5); raising them without adding rows and slots would make
            /// SetBindings and UpdateDbValue fold extra rows into the fifth.
            /// </summary>
            public readonly int _MAX_PROPERTY_CONDITIONS = 5;
            public readonly int _MAX_TIMEFRAME_CONDITIONS = 5;
            /// <summary>
            /// List index is position minus one for every row: SetPosition hands out the first free
            /// 1-based position, and the remove methods shift later rows down, so handlers can turn
            /// a slot number into a list index by subtracting one.
            /// </summary>
            public List<Property> _properties = new List<Property>();
            public List<Timeframe> _timeframes = new List<Timeframe>();

            /// <summary>
            /// Ordinals are the property ids stored as the first field of each condition string and
            /// used as popup group ids, so reordering or inserting members changes the meaning of
            /// saved records. For example Humidity is 4, so "4,0,80" reads as humidity above 80.
            /// </summary>
            public enum Properties { Cloud_Cover, Dew_Point, Feels_Like, Gust, Humidity, Precip_Probability, Precip_Intensity, Pressure, Temperature, UV, Visibility, Wind }
            /// <summary>
            /// Ordinals are stored as the second field of a condition string: Above 0, Below 1,
            /// Exactly 2, matching OperatorSign and Operator.
            /// </summary>
            public enum Operators { Above, Below, Exactly }
            /// <summary>
            /// Ordinals are the first field of a timeframe string and the ids of the add-timeframe
            /// popup items; only Between (3) carries a second hour and shows the subgroup.
            /// </summary>
            public enum Timeframes { After, At, Before, Between }

            /// <summary>
            /// Order matters: SetBindings finds the buttons before it calls AddProperty and
            /// AddTimeframe, which change button visibility. It also runs before SetEventHandlers,
            /// so setting the switch and text fields while loading does not fire the save or
            /// scheduling handlers. SetFont runs last, after the rows exist.
            /// </summary>
            public Card_Notification_Custom(View view, int id, int did) : base(view, id, did)
            {
                SetBindings();
                SetEventHandlers();
                SetFont();
            }

            /// <summary>
            /// Adds one property row. A bare id such as 4 (from the add popup) becomes a new row
            /// with the default operator and no value; a stored string such as "4,0,80" (when
            /// loading) rebuilds the saved row. Nothing is written to the record here: a new row is
            /// first saved when its operator is chosen or its value is typed.
            /// </summary>
            public void AddProperty(int property_id, string value = "")
            {
                // With no stored string, the id alone is passed on; Property.SetValues treats a
                // value with no comma as a fresh row.
                if (value == "")
                {
                    value = property_id.ToString();
                }

                // The Property constructor computes its position from the rows already in the
                // list, so the new row must not be in the list yet. Adding it afterwards keeps
                // list index equal to position minus one.
                _properties.Add(new Property(this, _view, property_id, value));
                _properties[_properties.Count - 1].SetBindingsValues();

                // Set only by PopupMenuListener_AddProperty, so a row added by the user opens its
                // operator popup at once while rows rebuilt on load do not; the flag is cleared so
                // the next add starts unset.
                if (Condition._justAdded)
                {
                    ClickOperator(_properties[_properties.Count - 1]._operator);
                    Condition._justAdded = false;
                }

                // Called after the add so the "and" link of the new last row is set for the new
                // count.
                RefreshPropertiesEOL();

                // The first row makes the remove and add-timeframe buttons appear; time conditions
                // can only be added once at least one property exists.
                if (_btnRemoveProperty.Visibility != ViewStates.Visible)
                {
                    _btnRemoveProperty.Visibility = ViewStates.Visible;
                    _btnAddTimeframe.Visibility = ViewStates.Visible;
                }

                // Disabled at exactly five; RemoveProperty turns the button back on when the count
                // drops below the cap.
                if (_properties.Count == _MAX_PROPERTY_CONDITIONS)
                {
                    _btnAddProperty.Enabled = false;
                }

                // Going from zero to one property brings back time rows that RemoveProperty hid
                // when the last property was removed; they stayed in the list while hidden.
                if (_properties.Count == 1 && _timeframes.Count > 0)
                {
                    foreach (Timeframe timeframe in _timeframes)
                    {
                        timeframe.Show();
                    }
                    _btnRemoveTimeframe.Visibility = ViewStates.Visible;
                }
            }

            /// <summary>
            /// Adds one time row, new from a bare id such as 3 or rebuilt from a stored string such
            /// as "3,8,17". As in AddProperty, the row is built before it joins the list so its
            /// position is the next free slot.
            /// </summary>
            public void AddTimeframe(int timeframe_id, string value = "")
            {
                if (value == "")
                {
                    value = timeframe_id.ToString();
                }

                _timeframes.Add(new Timeframe(this, _view, timeframe_id, value));

                // A user-added row opens the hour popup for its first time at once, with the
                // default arguments (first time, not second); ClickTime finds the row from the
                // view's resource name.
                if (Condition._justAdded)
                {
                    ClickTime(_timeframes[_timeframes.Count - 1]._value);
                    Condition._justAdded = false;
                }

                RefreshTimeframesEOL();

                // Unlike AddProperty, the add-timeframe button is not touched here because it is
                // already visible whenever a property exists.
                if (_btnRemoveTimeframe.Visibility != ViewStates.Visible)
                {
                    _btnRemoveTimeframe.Visibility = ViewStates.Visible;
                }

                // Disabled at five rows; RemoveTimeframe enables it again below the cap.
                if (_timeframes.Count == _MAX_TIMEFRAME_CONDITIONS)
                {
                    _btnAddTimeframe.Enabled = false;
                }
            }

            /// <summary>
            /// Removes the row at the given 0-based list index, which
            /// PopupMenuListener_RemoveProperty takes from the menu item id. Each stored slot from
            /// that index upward takes the value of the slot above it, and each later row moves its
            /// views down one row, so records and rows stay packed from slot 1 with no gaps.
            /// </summary>
            public void RemoveProperty(int position)
            {
                // Slot a+1 (ConditionN) copies slot a+2 and clears it. Removing index 0 of three
                // rows gives Condition1 = old Condition2, Condition2 = old Condition3, Condition3
                // = old Condition4 (empty), Condition4 = "". The default case is index 4, where
                // Condition5 is simply cleared.
                for (int a = position; a < _properties.Count; a++)
                {
                    switch (a)
                    {
                        case 0:
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition1 = RecyclerAdapter_Notifications.Notifications()[_id].Condition2;
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition2 = "";
                            break;
                        case 1:
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition2 = RecyclerAdapter_Notifications.Notifications()[_id].Condition3;
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition3 = "";
                            break;
                        case 2:
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition3 = RecyclerAdapter_Notifications.Notifications()[_id].Condition4;
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition4 = "";
                            break;
                        case 3:
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition4 = RecyclerAdapter_Notifications.Notifications()[_id].Condition5;
                            RecyclerAdapter_Notifications.Notifications()[_id].Condition5 = "";
                            break;
                        default:

                            RecyclerAdapter_Notifications.Notifications()[_id].Condition5 = "";
                            break;
                    }

                    // The row after the current one drops one position. SetBindings with reset
                    // hides and clears the view row it was using, then binds and shows the row one
                    // lower.
                    if (a + 1 < _properties.Count)
                    {
                        _properties[(a + 1)].SetPosition(_properties[(a + 1)]._position - 1);
                        _properties[(a + 1)].SetBindings(_properties[(a + 1)]._value_title, true);
                    }
                }

                // When the removed row is last, no later row moves into its views, so its own view
                // row is hidden and cleared here; otherwise the last moved row's reset already did
                // that.
                if (position + 1 == _properties.Count)
                {
                    _properties[position].Reset();
                }

                // Removed only after the loop, because the loop reads the later rows by their old
                // indices.
                _properties.RemoveAt(position);
                RefreshPropertiesEOL();

                // With no properties left, the time buttons go away and time rows are only hidden:
                // they stay in the list and the record, and AddProperty shows them again. The next
                // load drops them, because SetBindings clears all timeframe slots when no
                // condition is stored.
                if (_properties.Count == 0)
                {
                    _btnRemoveProperty.Visibility = ViewStates.Gone;
                    _btnAddTimeframe.Visibility = ViewStates.Gone;
                    _btnRemoveTimeframe.Visibility = ViewStates.Gone;

                    if (_timeframes.Count > 0)
                    {
                        foreach (Timeframe timeframe in _timeframes)
                        {
                            timeframe.Hide();
                        }
                    }
                }

                // Any removal leaves the count below five, so the add button is enabled again.
                if (_properties.Count < _MAX_PROPERTY_CONDITIONS)
                {
                    _btnAddProperty.Enabled = true;
                }

                // Saved once after all slot shifts, so the database sees the packed record.
                Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_id]);
            }

            /// <summary>
            /// Same shift-down scheme as RemoveProperty, applied to Timeframe1–5 and the time rows,
            /// with the index again coming from the menu item id.
            /// </summary>
            public void RemoveTimeframe(int position)
            {
                for (int a = position; a < _timeframes.Count; a++)
                {
                    switch (a)
                    {
                        case 0:
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1 = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2;
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2 = "";
                            break;
                        case 1:
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2 = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3;
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3 = "";
                            break;
                        case 2:
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3 = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4;
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4 = "";
                            break;
                        case 3:
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4 = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5;
                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5 = "";
                            break;
                        default:

                            RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5 = "";
                            break;
                    }

                    if (a + 1 < _timeframes.Count)
                    {
                        _timeframes[(a + 1)].SetPosition(_timeframes[(a + 1)]._position - 1);
                        _timeframes[(a + 1)].SetBindings(_timeframes[(a + 1)]._value_title, true);
                    }
                }

                // Removing the last time row needs an explicit reset, because no later row reuses
                // and clears its views.
                if (position + 1 == _timeframes.Count)
                {
                    _timeframes[position].Reset();
                }

                _timeframes.RemoveAt(position);
                RefreshTimeframesEOL();

                // Only the remove-timeframe button is hidden; add-timeframe stays visible because
                // properties still exist.
                if (_timeframes.Count == 0)
                {
                    _btnRemoveTimeframe.Visibility = ViewStates.Gone;
                }

                if (_timeframes.Count < _MAX_TIMEFRAME_CONDITIONS)
                {
                    _btnAddTimeframe.Enabled = true;
                }

                Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_id]);
            }

            /// <summary>
            /// Sets the "and" link after each property row. Links between properties are shown, and
            /// the last property's link is shown only when time rows follow it. With two properties
            /// and no time rows, positions 1 and 2 give visible then hidden.
            /// </summary>
            private void RefreshPropertiesEOL()
            {
                if (_properties.Count > 1)
                {
                    foreach (Condition c in _properties)
                    {
                        // Position is 1-based, so position equal to count marks the last row.
                        if (c.Position() == _properties.Count && _timeframes.Count == 0)
                        {
                            c._link.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            c._link.Visibility = ViewStates.Visible;
                        }
                    }
                }
                else if (_properties.Count == 1 && _timeframes.Count == 0)
                {
                    // With a single property and time rows, this method leaves its link alone;
                    // RefreshTimeframesEOL sets it when the first time row is added.
                    _properties[0]._link.Visibility = ViewStates.Gone;
                }
            }

            /// <summary>
            /// Sets the links around time rows: each time row except the last shows its link, and
            /// the last property's link depends on whether any time row exists. It indexes the last
            /// property without checking, so it relies on the rule that time rows are only added or
            /// removed while a property exists.
            /// </summary>
            private void RefreshTimeframesEOL()
            {
                if (_timeframes.Count > 1)
                {
                    foreach (Condition c in _timeframes)
                    {
                        if (c.Position() == _timeframes.Count)
                        {
                            c._link.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            c._link.Visibility = ViewStates.Visible;
                        }
                    }
                }
                else if (_timeframes.Count == 1)
                {
                    // The first time row turns on the link that joins the last property to it, and
                    // hides its own link because nothing follows.
                    _properties[_properties.Count - 1]._link.Visibility = ViewStates.Visible;
                    _timeframes[0]._link.Visibility = ViewStates.Gone;
                }
                else
                {
                    // After the last time row is removed, the final property no longer joins
                    // anything, so its link is hidden again.
                    if (_timeframes.Count == 0 && _properties.Count > 0)
                    {
                        _properties[_properties.Count - 1]._link.Visibility = ViewStates.Gone;
                    }
                }
            }

            /// <summary>
            /// Layout used while the notification is inactive: only the delete button is shown and
            /// all editing buttons are hidden.
            /// </summary>
            public void ShowRemoveButton()
            {
                _btnRemoveNotif.Visibility = ViewStates.Visible;
                _btnAddProperty.Visibility = ViewStates.Gone;
                _btnRemoveProperty.Visibility = ViewStates.Gone;
                _btnAddTimeframe.Visibility = ViewStates.Gone;
                _btnRemoveTimeframe.Visibility = ViewStates.Gone;
            }

            /// <summary>
            /// Layout used while active: the add-property button is always offered, and the other
            /// buttons follow the rule that time conditions need at least one property and removal
            /// needs an existing row.
            /// </summary>
            public void ShowActionButtons()
            {
                _btnRemoveNotif.Visibility = ViewStates.Gone;
                _btnAddProperty.Visibility = ViewStates.Visible;

                if (_properties.Count > 0)
                {
                    _btnRemoveProperty.Visibility = ViewStates.Visible;
                    _btnAddTimeframe.Visibility = ViewStates.Visible;
                }

                if (_timeframes.Count == 0)
                {
                    _btnRemoveTimeframe.Visibility = ViewStates.Gone;
                }
                else
                {
                    _btnRemoveTimeframe.Visibility = ViewStates.Visible;
                }
            }

            /// <summary>
            /// Opens an hour popup for one time field of a time row. The row's slot number is read
            /// from the sender's resource entry name, one character at offset 9, and turned into a
            /// list index by subtracting one; renaming the view ids breaks this lookup. time1 and
            /// time2 tell the listener which of the two hours is being picked.
            /// </summary>
            private async void ClickTime(TextView sender, bool time1 = true, bool time2 = false)
            {
                // Convert.ToInt16 throws if that character is not a digit; nothing in this method
                // catches it.
                int id = Convert.ToInt16(Activity_Settings.Instance().Resources.GetResourceEntryName(sender.Id).Substring(9, 1));
                PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), sender);
                popup.Gravity = (int)GravityFlags.Start;

                // One item per hour 0–23; the item id is the hour itself, and
                // PopupMenuListener_Hour stores it directly. Labels follow the 12- or 24-hour
                // setting.
                for (int a = 0; a <= 23; a++)
                {
                    if (!Settings.isTime24hr())
                    {
                        popup.Menu.Add(0, a, 0, str_Time.timeAmPm(a, -99));
                    }
                    else
                    {
                        popup.Menu.Add(0, a, 0, str_Time.time24(a, -99));
                    }
                }

                // The listener takes copies of the row's type, index and current hour strings as
                // they stand now, before the await. When the first hour of a Between row has just
                // been set, _value_number already holds the new hour, so the second pick combines
                // both.
                popup.SetOnMenuItemClickListener(new PopupMenuListener_Hour(this, _timeframes[id - 1]._id, _timeframes[id - 1]._position - 1, _timeframes[id - 1]._value_number, _timeframes[id - 1]._value_number2, time1, time2));
                Helper_Layout.ChangePopupTypeface(popup, true);
                // The method returns to its caller here and shows the popup about 50 ms later, so
                // when PopupMenuListener_Hour calls it, the listener finishes its click before the
                // second popup appears.
                await System.Threading.Tasks.Task.Delay(50);
                popup.Show();
            }

            /// <summary>
            /// Opens the Above/Below/Exactly popup for a property row found by the same offset-9
            /// slot lookup as ClickTime. It is public because AddProperty calls it for freshly
            /// added rows.
            /// </summary>
            public void ClickOperator(TextView sender)
            {
                int id = Convert.ToInt16(Activity_Settings.Instance().Resources.GetResourceEntryName(sender.Id).Substring(9, 1));
                PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), sender)
                {
                    Gravity = (int)GravityFlags.Start,
                };

                // Choices come from the popup_option menu resource; PopupMenuListener_Operator
                // maps its item ids to the signs ">", "<" and "=".
                popup.Inflate(Resource.Menu.popup_option);
                popup.SetOnMenuItemClickListener(new PopupMenuListener_Operator(_properties[id - 1], sender));
                Helper_Layout.ChangePopupTypeface(popup, true);
                popup.Show();
            }

            private void PropertyOperatorClick(object sender, EventArgs e)
            {
                ClickOperator((TextView)sender);
            }

            /// <summary>
            /// Runs for each edit of a property value field. It finds the row from the field's
            /// resource name, clamps percentage values to 0–100, stores the text on the row and,
            /// only while the keyboard is up, saves "id,operator,value" to the record. Any parse
            /// failure, such as a lone "-" or text beyond the Int16 range, is swallowed and nothing
            /// is stored for that edit.
            /// </summary>
            private void PropertyValueTextChanged(object sender, TextChangedEventArgs e)
            {
                try
                {
                    EditText EditV = (EditText)sender;
                    int id = Convert.ToInt16(Activity_Settings.Instance().Resources.GetResourceEntryName(EditV.Id).Substring(9, 1));

                    // An emptied field shows " ? " as its hint and leaves the stored value as it
                    // was.
                    if (EditV.Text.Length == 0)
                    {
                        EditV.Hint = " ? ";
                    }
                    else
                    {
                        // Only "%" units are clamped: "-5" becomes "0" and "150" becomes "100".
                        // Setting Text fires this handler again with the clamped text, and this
                        // call then goes on with the clamped text too.
                        if (_properties[id - 1]._unit.Text == "%")
                        {
                            if (EditV.Text.StartsWith("-"))
                            {
                                EditV.Text = "0";
                            }
                            else if (Convert.ToInt16(EditV.Text) > 100)
                            {
                                EditV.Text = "100";
                            }
                        }

                        // The cached number is updated even when the keyboard is down, so
                        // SetOperator later saves the latest value.
                        _properties[id - 1].SetValue(EditV.Text);

                        // Saves only user typing. Text set by code while the keyboard is down, for
                        // example during loading or rebinding, changes the cache but not the
                        // record. For a new row the operator is the localized word, which Operator
                        // maps to 2, so typing 30 into a Humidity row saves "4,2,30".
                        if (_isKeyboardUp)
                        {
                            _properties[id - 1].UpdateDbValue(_properties[id - 1]._id + "," + Property.Operator(_properties[id - 1]._value_operator) + "," + EditV.Text);
                        }
                    }
                }
                catch (Exception) { }
            }

            /// <summary>
            /// Clicks on a first-time field pick hour one; the second-time handler below picks hour
            /// two, used only by Between rows.
            /// </summary>
            private void TimeframeValue1Click(object sender, EventArgs e)
            {
                ClickTime((TextView)sender, true, false);
            }

            private void TimeframeValue2Click(object sender, EventArgs e)
            {
                ClickTime((TextView)sender, false, true);
            }

            public List<Property> LProperties()
            {
                return _properties;
            }

            public List<Timeframe> LTimeframes()
            {
                return _timeframes;
            }

            /// <summary>
            /// Counts existing rows for one property id. The add-property popup uses the count as
            /// each item's id; for example Humidity used twice gives item id 2 in group 4.
            /// </summary>
            public int NumConditionsOfProperty(int property)
            {
                return _properties.Where(p => p._id == property).Count();
            }

            /// <summary>
            /// Finds the card's views and loads the record into them: switch state, send time, send
            /// day, then the stored conditions. Conditions are rebuilt through the same AddProperty
            /// and AddTimeframe used for user adds, with stored strings so no popups open.
            /// </summary>
            protected void SetBindings()
            {
                _btnRemoveNotif = _view.FindViewById<Button>(Resource.Id.fragment_settings_notifs_card_notification_options_delete_notification_button);
                _btnAddProperty = _view.FindViewById<Button>(Resource.Id.fragment_settings_notifs_card_notification_add_property_button);
                _btnRemoveProperty = _view.FindViewById<Button>(Resource.Id.fragment_settings_notifs_card_notification_remove_property_button);
                _btnAddTimeframe = _view.FindViewById<Button>(Resource.Id.fragment_settings_notifs_card_notification_add_timeframe_button);
                _btnRemoveTimeframe = _view.FindViewById<Button>(Resource.Id.fragment_settings_notifs_card_notification_remove_timeframe_button);

                _toggle = _view.FindViewById<Switch>(Resource.Id.fragment_settings_notifs_card_notification_toggle);
                _notifyAt = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_notify_at);
                _sendAt = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_send_at);
                _sendOn = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_send_on);
                _title = _view.FindViewById<EditText>(Resource.Id.fragment_settings_notifs_card_notification_title);
                _when = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_notify_when);

                // Set before SetEventHandlers attaches CheckedChange, so loading does not run the
                // pro check or touch the scheduler.
                _toggle.Checked = RecyclerAdapter_Notifications.Notifications()[_id].Active;
                _title.Text = "";

                // SendAt1 is "hour,minute", for example "7,30"; when it is null the field keeps
                // its layout text and the cached hour and minute stay 0.
                if (RecyclerAdapter_Notifications.Notifications()[_id].SendAt1 != null)
                {
                    string[] values = RecyclerAdapter_Notifications.Notifications()[_id].SendAt1.Split(',');
                    _sendAt_hour = Convert.ToInt16(values[0]);
                    _sendAt_minute = Convert.ToInt16(values[1]);

                    _sendAt.Text = Convertor_Time.toString(_sendAt_hour, _sendAt_minute);
                }

                // SendOn 1 and 2 mean tomorrow and every day, and any other value shows today;
                // PopupMenuListener_SendOn writes the same numbers.
                switch (RecyclerAdapter_Notifications.Notifications()[_id].SendOn)
                {
                    case 1:
                        _sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Tomorrow);
                        break;
                    case 2:
                        _sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Everyday);
                        break;
                    default:
                        _sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Today);
                        break;
                }

                // Slots load in order and stop at the first null or empty one, so a later slot
                // after a gap is never shown. The remove methods keep slots packed to avoid that.
                if (RecyclerAdapter_Notifications.Notifications()[_id].Condition1 != null && RecyclerAdapter_Notifications.Notifications()[_id].Condition1 != "")
                {
                    string[] values1 = RecyclerAdapter_Notifications.Notifications()[_id].Condition1.Split(',');
                    AddProperty(Convert.ToInt16(values1[0]), RecyclerAdapter_Notifications.Notifications()[_id].Condition1);

                    if (RecyclerAdapter_Notifications.Notifications()[_id].Condition2 != null && RecyclerAdapter_Notifications.Notifications()[_id].Condition2 != "")
                    {
                        string[] values2 = RecyclerAdapter_Notifications.Notifications()[_id].Condition2.Split(',');

                        AddProperty(Convert.ToInt16(values2[0]), RecyclerAdapter_Notifications.Notifications()[_id].Condition2);

                        if (RecyclerAdapter_Notifications.Notifications()[_id].Condition3 != null && RecyclerAdapter_Notifications.Notifications()[_id].Condition3 != "")
                        {
                            string[] values3 = RecyclerAdapter_Notifications.Notifications()[_id].Condition3.Split(',');
                            AddProperty(Convert.ToInt16(values3[0]), RecyclerAdapter_Notifications.Notifications()[_id].Condition3);

                            if (RecyclerAdapter_Notifications.Notifications()[_id].Condition4 != null && RecyclerAdapter_Notifications.Notifications()[_id].Condition4 != "")
                            {
                                string[] values4 = RecyclerAdapter_Notifications.Notifications()[_id].Condition4.Split(',');
                                AddProperty(Convert.ToInt16(values4[0]), RecyclerAdapter_Notifications.Notifications()[_id].Condition4);

                                if (RecyclerAdapter_Notifications.Notifications()[_id].Condition5 != null && RecyclerAdapter_Notifications.Notifications()[_id].Condition5 != "")
                                {
                                    string[] values5 = RecyclerAdapter_Notifications.Notifications()[_id].Condition5.Split(',');
                                    AddProperty(Convert.ToInt16(values5[0]), RecyclerAdapter_Notifications.Notifications()[_id].Condition5);
                                }
                            }
                        }
                    }
                }

                // Time conditions are rebuilt only when at least one property loaded, matching the
                // rule that they need a property to attach to.
                if (_properties.Count > 0)
                {
                    if (RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1 != null && RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1 != "")
                    {
                        string[] values = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1.Split(',');
                        AddTimeframe(Convert.ToInt16(values[0]), RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1);

                        if (RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2 != null && RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2 != "")
                        {
                            values = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2.Split(',');
                            AddTimeframe(Convert.ToInt16(values[0]), RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2);

                            if (RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3 != null && RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3 != "")
                            {
                                values = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3.Split(',');
                                AddTimeframe(Convert.ToInt16(values[0]), RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3);

                                if (RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4 != null && RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4 != "")
                                {
                                    values = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4.Split(',');
                                    AddTimeframe(Convert.ToInt16(values[0]), RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4);

                                    if (RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5 != null && RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5 != "")
                                    {
                                        values = RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5.Split(',');
                                        AddTimeframe(Convert.ToInt16(values[0]), RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without properties, stored time conditions are cleared and saved at once, so
                    // orphaned time rows do not survive in the database.
                    RecyclerAdapter_Notifications.Notifications()[_id].Timeframe1 = "";
                    RecyclerAdapter_Notifications.Notifications()[_id].Timeframe2 = "";
                    RecyclerAdapter_Notifications.Notifications()[_id].Timeframe3 = "";
                    RecyclerAdapter_Notifications.Notifications()[_id].Timeframe4 = "";
                    RecyclerAdapter_Notifications.Notifications()[_id].Timeframe5 = "";

                    Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_id]);
                }
            }

            /// <summary>
            /// Attaches every handler on the card. Views for all five rows are wired once here
            /// whether or not a row is in use, and the handlers find their row by slot number when
            /// they fire.
            /// </summary>
            private void SetEventHandlers()
            {
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_operator).Click += new EventHandler(PropertyOperatorClick);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_operator).Click += new EventHandler(PropertyOperatorClick);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_operator).Click += new EventHandler(PropertyOperatorClick);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_operator).Click += new EventHandler(PropertyOperatorClick);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_operator).Click += new EventHandler(PropertyOperatorClick);

                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_value).TextChanged += new EventHandler<TextChangedEventArgs>(PropertyValueTextChanged);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_value).TextChanged += new EventHandler<TextChangedEventArgs>(PropertyValueTextChanged);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_value).TextChanged += new EventHandler<TextChangedEventArgs>(PropertyValueTextChanged);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_value).TextChanged += new EventHandler<TextChangedEventArgs>(PropertyValueTextChanged);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_value).TextChanged += new EventHandler<TextChangedEventArgs>(PropertyValueTextChanged);

                // Each value field gets its own GlobalLayoutListener so the field can lose focus
                // when the keyboard closes; all of them update the shared _isKeyboardUp flag.
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_value).ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_value)));
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_value).ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_value)));
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_value).ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_value)));
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_value).ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_value)));
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_value).ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_value)));

                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value1).Click += new EventHandler(TimeframeValue1Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value1).Click += new EventHandler(TimeframeValue1Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value1).Click += new EventHandler(TimeframeValue1Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value1).Click += new EventHandler(TimeframeValue1Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value1).Click += new EventHandler(TimeframeValue1Click);

                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value2).Click += new EventHandler(TimeframeValue2Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value2).Click += new EventHandler(TimeframeValue2Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value2).Click += new EventHandler(TimeframeValue2Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value2).Click += new EventHandler(TimeframeValue2Click);
                _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value2).Click += new EventHandler(TimeframeValue2Click);

                // Deletes the record, then rebuilds the whole list through the fragment, since
                // this card's index no longer matches a record.
                _btnRemoveNotif.Click += delegate
                {
                    Db_Notifs.Instance().delete(RecyclerAdapter_Notifications.Notifications()[_id]);
                    Fragment_Settings_Notifs.Instance().ResetAdapter();
                };

                // Builds the add-property menu from the Properties enum. A property is left out
                // when the first hourly data point of the current weather response reports it as
                // null. If that check throws, for example with no response loaded, the catch lets
                // the item be added anyway.
                _btnAddProperty.Click += delegate
                {
                    PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _btnAddProperty);
                    popup.Gravity = (int)GravityFlags.Start;

                    // `continue` inside the switch skips to the next property without adding a
                    // menu item; `break` leaves only the switch and falls through to the add.
                    for (int a = 0; a < System.Enum.GetNames(typeof(Properties)).Length; a++)
                    {
                        try
                        {
                            switch (a)
                            {
                                case (int)Properties.Cloud_Cover:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isCloudCoverNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Dew_Point:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isDewPointNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Feels_Like:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isApparentTemperatureNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Gust:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isWindGustNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Humidity:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isHumidityNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Precip_Probability:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isPrecipProbabilityNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Precip_Intensity:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isPrecipIntensityNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Pressure:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isPressureNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Temperature:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isTemperatureNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.UV:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isUvIndexNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Visibility:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isVisibilityNull())
                                    {
                                        continue;
                                    }
                                    break;
                                case (int)Properties.Wind:
                                    if (ViewModel.Http().Response.Hourly.Data[0].isWindSpeedNull())
                                    {
                                        continue;
                                    }
                                    break;
                                default:
                                    break;
                            }

                        }
                        catch (Exception) { }

                        // Group id carries the property id read by PopupMenuListener_AddProperty;
                        // the item id carries the count of existing rows for that property.
                        popup.Menu.Add(a, NumConditionsOfProperty(a), 0, Property.Name(a, false));
                    }

                    popup.SetOnMenuItemClickListener(new PopupMenuListener_AddProperty(this));
                    Helper_Layout.ChangePopupTypeface(popup, true);
                    popup.Show();
                };

                // The four items use the Timeframes ordinals as both group and item id: After 0,
                // At 1, Before 2, Between 3. PopupMenuListener_AddTimeframe reads the group id.
                _btnAddTimeframe.Click += delegate
                {
                    PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _btnAddTimeframe)
                    {
                        Gravity = (int)GravityFlags.Start,
                    };

                    // Labels come from Timeframe.Name with capitalization; index 1 falls to its
                    // default case, which gives the "at" text.
                    popup.Menu.Add(0, 0, 0, Timeframe.Name(0, false));
                    popup.Menu.Add(1, 1, 0, Timeframe.Name(1, false));
                    popup.Menu.Add(2, 2, 0, Timeframe.Name(2, false));
                    popup.Menu.Add(3, 3, 0, Timeframe.Name(3, false));

                    popup.SetOnMenuItemClickListener(new PopupMenuListener_AddTimeframe(this));
                    Helper_Layout.ChangePopupTypeface(popup, true);
                    popup.Show();
                };

                // Lists each current row in list order; the item id n is the 0-based index that
                // RemoveProperty expects, and the group id is the property id.
                _btnRemoveProperty.Click += delegate
                {
                    PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _btnRemoveProperty);
                    popup.Gravity = (int)GravityFlags.Start;

                    int n = 0;
                    foreach (Property p in _properties)
                    {
                        // Label is built from the row's views, for example "Humidity > 80%".
                        popup.Menu.Add(p._id, n, 0, Convertor_String.upperCaseFirstLetterOnly(p._value_title) + " " + p._operator.Text + " " + p._value.Text + p._unit.Text);
                        n++;
                    }

                    popup.SetOnMenuItemClickListener(new PopupMenuListener_RemoveProperty(this));
                    Helper_Layout.ChangePopupTypeface(popup, true);
                    popup.Show();
                };

                // Same scheme for time rows: the item id is the list index passed to
                // RemoveTimeframe.
                _btnRemoveTimeframe.Click += delegate
                {
                    PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _btnRemoveTimeframe);
                    popup.Gravity = (int)GravityFlags.Start;

                    int n = 0;
                    foreach (Timeframe timeframe in _timeframes)
                    {
                        // A visible second time field marks a Between row, labelled as a range
                        // such as "Between 8 AM – 5 PM"; other rows show one time.
                        if (timeframe._value2.Visibility == ViewStates.Visible)
                        {
                            popup.Menu.Add(timeframe._id, n, 0, Convertor_String.upperCaseFirstLetterOnly(timeframe._value_title) + " " + timeframe._value.Text + " – " + timeframe._value2.Text);
                        }
                        else
                        {
                            popup.Menu.Add(timeframe._id, n, 0, Convertor_String.upperCaseFirstLetterOnly(timeframe._value_title) + " " + timeframe._value.Text);
                        }

                        n++;
                    }

                    popup.SetOnMenuItemClickListener(new PopupMenuListener_RemoveTimeframe(this));
                    Helper_Layout.ChangePopupTypeface(popup, true);
                    popup.Show();
                };

                // Opens the system time picker on the cached send time, with 24-hour mode from the
                // app setting; TimePickerListener saves the result.
                _sendAt.Click += delegate
                {
                    new TimePickerDialog(Activity_Settings.Instance(), new TimePickerListener(this), _sendAt_hour, _sendAt_minute, Settings.isTime24hr()).Show();
                };

                // Offers the day choices from the popup_day menu resource; the listener maps them
                // to SendOn values 0, 1 and 2.
                _sendOn.Click += delegate
                {
                    PopupMenu popup = new PopupMenu(Activity_Settings.Instance(), _sendOn)
                    {
                        Gravity = (int)GravityFlags.Start,
                    };

                    popup.Inflate(Resource.Menu.popup_day);
                    popup.SetOnMenuItemClickListener(new PopupMenuListener_SendOn(this));
                    Helper_Layout.ChangePopupTypeface(popup, true);
                    popup.Show();
                };

                // The title is copied into the record on every change but saved only while the
                // keyboard is up, so text set by code is not written.
                _title.TextChanged += delegate
                {
                    RecyclerAdapter_Notifications.Notifications()[_id].Title = _title.Text;

                    if (_isKeyboardUp)
                    {
                        Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_id]);
                    }
                };

                // Lets the title field also lose focus when the keyboard closes.
                _title.ViewTreeObserver.AddOnGlobalLayoutListener(new GlobalLayoutListener(_title));

                // Turning the switch on or off changes scheduling and the button layout. Users who
                // are not pro are sent to the store and the switch is forced back off.
                _toggle.CheckedChange += delegate
                {
                    // Only the not-pro case opens the store activity; the record and scheduler are
                    // not touched in that case.
                    if (!Models.User_Droid.isPro())
                    {
                        Intent intent = new Intent(Activity_Settings.Instance(), typeof(Activity_Store));
                        Activity_Settings.Instance().StartActivity(intent);

                        _toggle.Checked = false;
                    }
                    else
                    {
                        RecyclerAdapter_Notifications.Notifications()[_id].Active = _toggle.Checked;
                        Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_id]);
                        // Activating registers this card with the scheduler and shows editing
                        // buttons. Deactivating cancels by _did and leaves only the delete button.
                        if (_toggle.Checked)
                        {
                            Scheduler_Job.Instance().setJobCreatorCustom(this);
                            ShowActionButtons();
                        }
                        else
                        {
                            Scheduler_Job.Instance().unsetJobCustom(_did);
                            ShowRemoveButton();
                        }
                    }
                };
            }

            /// <summary>
            /// Applies text styles to every field in all five property and time rows, whether or
            /// not they are in use, so rows that appear later are already styled.
            /// </summary>
            protected void SetFont()
            {
                Helper_Text.SetFont_Button(_btnAddProperty);
                Helper_Text.SetFont_Button(_btnRemoveProperty);
                Helper_Text.SetFont_Button(_btnAddTimeframe);
                Helper_Text.SetFont_Button(_btnRemoveTimeframe);
                Helper_Text.SetFont_Button(_btnRemoveNotif);

                Helper_Text.SetFont_Body_Light(_notifyAt);
                Helper_Text.SetFont_Body_Light(_when);
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_unit));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_unit));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_unit));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_unit));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_unit));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_title));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_link));
                Helper_Text.SetFont_Body_Light(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_link));

                Helper_Text.SetFont_Value(_sendAt);
                Helper_Text.SetFont_Value(_sendOn);
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_value));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_value));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_value));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_value));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_value));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value1));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value1));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value1));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value1));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value1));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value2));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value2));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value2));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value2));
                Helper_Text.SetFont_Value(_view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value2));

                Helper_Text.SetFont_Title2(_title);

                // Underlining marks the send time and day as tappable; Condition.SetFont does the
                // same for the fields of each row.
                _sendAt.PaintFlags = PaintFlags.UnderlineText;
                _sendOn.PaintFlags = PaintFlags.UnderlineText;
            }

            /// <summary>
            /// Shared state of one condition row: its type id, its 1-based position, which selects
            /// one of the five view rows, its display strings, and the views bound for that
            /// position. Subclasses rebind the views whenever the position changes.
            /// </summary>
            public abstract class Condition
            {
                protected Card_Notification_Custom _card;

                public int _id;
                public int _position;

                /// <summary>
                /// One-shot flag shared by all cards: the add listeners set it just before
                /// AddProperty or AddTimeframe, and those methods clear it after opening the row's
                /// first popup.
                /// </summary>
                public static bool _justAdded;

                /// <summary>
                /// Fields of the stored string after splitting on commas, kept from SetValues.
                /// </summary>
                protected string[] _values_db;

                /// <summary>
                /// Raw stored number: a typed value for a property, or an hour 0–23 for a time row;
                /// null or empty means unset and shows a hint.
                /// </summary>
                public string _value_number;
                public string _value_title;

                public AndroidX.ConstraintLayout.Widget.Group _group;

                public TextView _link;
                public TextView _title;
                public TextView _value;

                public View _view;

                public Condition(Card_Notification_Custom card, View view, int id)
                {
                    _card = card;
                    _view = view;
                    _id = id;
                }

                /// <summary>
                /// Hides and blanks the view row currently bound. Remove paths call it so an
                /// emptied row does not keep showing an old condition.
                /// </summary>
                public virtual void Reset()
                {
                    _group.Visibility = ViewStates.Gone;

                    _title.Text = "";
                    _value.Text = "";
                    _link.Text = "";
                }

                public int Position()
                {
                    return _position;
                }

                protected virtual void SetFont()
                {
                    _value.PaintFlags = PaintFlags.UnderlineText;
                }

                public void SetPosition(int position)
                {
                    _position = position;
                }
            }

            /// <summary>
            /// One weather condition row, stored as "propertyId,operatorOrdinal,value", for example
            /// "8,1,0" for temperature below 0.
            /// </summary>
            public class Property : Condition
            {
                public TextView _operator;
                public TextView _unit;

                public string _value_operator;
                public string _value_unit;

                /// <summary>
                /// Position must be set first because SetBindings picks the view row from it;
                /// SetFont then needs the bound views.
                /// </summary>
                public Property(Card_Notification_Custom card, View view, int id, string value = "") : base(card, view, id)
                {
                    SetPosition();
                    SetValues(value);
                    SetBindings();
                    SetFont();
                }

                /// <summary>
                /// Writes the given string into the slot matching this row's position and saves the
                /// record. Position 1 goes to Condition1, and any position from 5 up goes to
                /// Condition5.
                /// </summary>
                public void UpdateDbValue(string value)
                {
                    switch (_position)
                    {
                        case 1:

                            RecyclerAdapter_Notifications.Notifications()[_card.Id()].Condition1 = value;
                            break;

                        case 2:

                            RecyclerAdapter_Notifications.Notifications()[_card.Id()].Condition2 = value;
                            break;

                        case 3:

                            RecyclerAdapter_Notifications.Notifications()[_card.Id()].Condition3 = value;
                            break;

                        case 4:

                            RecyclerAdapter_Notifications.Notifications()[_card.Id()].Condition4 = value;
                            break;

                        default:

                            RecyclerAdapter_Notifications.Notifications()[_card.Id()].Condition5 = value;
                            break;
                    }

                    Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_card.Id()]);
                }

                /// <summary>
                /// Maps a property id to its localized name. toLower true returns the string as
                /// str_ResponseCity gives it, and false passes it through
                /// Convertor_String.upperCaseFirstLetterOnly.
                /// </summary>
                public static string Name(int key, bool toLower = true)
                {
                    string desc;

                    switch (key)
                    {
                        case (int)Properties.Cloud_Cover:

                            desc = str_ResponseCity.cloudCover();
                            break;

                        case (int)Properties.Dew_Point:

                            desc = str_ResponseCity.dewPoint();
                            break;

                        case (int)Properties.Feels_Like:

                            desc = str_ResponseCity.feelsLike();
                            break;

                        case (int)Properties.Gust:

                            desc = str_ResponseCity.gust(false);
                            break;

                        case (int)Properties.Humidity:

                            desc = str_ResponseCity.humidity();
                            break;

                        case (int)Properties.Precip_Intensity:

                            desc = str_ResponseCity.precipIntensity();
                            break;

                        case (int)Properties.Pressure:

                            desc = str_ResponseCity.pressure();
                            break;

                        case (int)Properties.Temperature:

                            desc = str_ResponseCity.temperature();
                            break;

                        // UV returns here, so its text is never recased, even when toLower is
                        // false.
                        case (int)Properties.UV:

                            desc = str_ResponseCity.UV();
                            return desc;

                        case (int)Properties.Visibility:

                            desc = str_ResponseCity.visibility();
                            break;

                        case (int)Properties.Wind:

                            desc = str_ResponseCity.wind();
                            break;

                        // Precip_Probability has no own case and gets its name from this default,
                        // as does any id outside the enum.
                        default:

                            desc = str_ResponseCity.precipProbability();
                            break;
                    }

                    if (!toLower)
                    {
                        desc = Convertor_String.upperCaseFirstLetterOnly(desc);
                    }

                    return desc;
                }

                /// <summary>
                /// Ordinal to display sign: 0 gives "&gt;", 1 gives "&lt;", and anything else gives
                /// "=". Operator below does the reverse.
                /// </summary>
                public static string OperatorSign(int key)
                {
                    string sign;

                    switch (key)
                    {
                        case (int)Operators.Above:

                            sign = ">";
                            break;

                        case (int)Operators.Below:

                            sign = "<";
                            break;

                        default:

                            sign = "=";
                            break;
                    }

                    return sign;
                }

                /// <summary>
                /// Localized word for an operator ordinal; any value other than Above or Below
                /// gives the "exactly" text.
                /// </summary>
                public static string OperatorDesc(int key)
                {
                    string desc;

                    switch (key)
                    {
                        case (int)Operators.Above:

                            desc = str_ResponseCity.above();
                            break;

                        case (int)Operators.Below:

                            desc = str_ResponseCity.below();
                            break;

                        default:

                            desc = str_ResponseCity.exactly();
                            break;
                    }

                    return desc;
                }

                /// <summary>
                /// Sign to ordinal for saving. Any string other than "&gt;" or "&lt;", including
                /// the localized word a new row starts with, maps to Exactly (2).
                /// </summary>
                public static int Operator(string key)
                {
                    switch (key)
                    {
                        case ">":

                            return (int)Operators.Above;

                        case "<":

                            return (int)Operators.Below;

                        default:

                            return (int)Operators.Exactly;
                    }
                }

                /// <summary>
                /// Unit shown after a property value. Percentage units also turn on the 0–100 clamp
                /// in PropertyValueTextChanged, so changing a unit here changes input rules too.
                /// </summary>
                public static string Unit(int key)
                {
                    string unit;

                    switch (key)
                    {
                        case (int)Properties.Cloud_Cover:

                            unit = "%";
                            break;

                        case (int)Properties.Dew_Point:

                            unit = "°";
                            break;

                        case (int)Properties.Feels_Like:

                            unit = "°";
                            break;

                        case (int)Properties.Gust:

                            unit = str_Unit.wind();
                            break;

                        case (int)Properties.Humidity:

                            unit = "%";
                            break;

                        case (int)Properties.Precip_Intensity:

                            unit = str_Unit.precipIntensityPerHour();
                            break;

                        case (int)Properties.Precip_Probability:

                            unit = "%";
                            break;

                        case (int)Properties.Pressure:

                            unit = str_Unit.pressure();
                            break;

                        case (int)Properties.Temperature:

                            unit = "°";
                            break;

                        case (int)Properties.UV:

                            unit = "";
                            break;

                        case (int)Properties.Visibility:

                            unit = str_Unit.visibility();
                            break;

                        case (int)Properties.Wind:

                            unit = str_Unit.wind();
                            break;

                        default:

                            unit = "";
                            break;
                    }

                    return unit;
                }

                /// <summary>
                /// Binds this row's views for its current position and makes that row visible. Used
                /// by the constructor and by RemoveProperty after a shift; it sets no text, which
                /// SetBindingsValues does.
                /// </summary>
                public virtual void SetBindings(string value = "", bool reset = false)
                {
                    if (value.Length > 0)
                    {
                        _value_title = value;
                    }

                    // Reset runs while the fields still point at the old position, so it hides and
                    // blanks the row being left before the new one is bound.
                    if (reset)
                    {
                        Reset();
                    }

                    // Positions 2–5 have own cases; 1, and any value outside 1–5, bind the first
                    // row.
                    switch (_position)
                    {
                        case 5:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_p5);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_title);
                            _operator = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_operator);
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_value);
                            _unit = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_unit);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p5_link);
                            break;

                        case 4:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_p4);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_title);
                            _operator = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_operator);
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_value);
                            _unit = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_unit);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p4_link);
                            break;

                        case 3:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_p3);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_title);
                            _operator = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_operator);
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_value);
                            _unit = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_unit);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p3_link);
                            break;

                        case 2:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_p2);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_title);
                            _operator = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_operator);
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_value);
                            _unit = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_unit);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p2_link);
                            break;

                        default:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_p1);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_title);
                            _operator = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_operator);
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_value);
                            _unit = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_unit);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_p1_link);
                            break;
                    }
                }

                protected override void SetFont()
                {
                    base.SetFont();
                    _operator.PaintFlags = PaintFlags.UnderlineText;
                }

                /// <summary>
                /// Applies an operator picked from the popup: shows it padded with spaces, saves
                /// "id,ordinal,value" straight away, then focuses the value field and opens the
                /// keyboard, so the value typed next is saved by the text handler.
                /// </summary>
                public void SetOperator(string op)
                {
                    _value_operator = op;
                    _operator.Text = " " + op + " ";

                    // For example choosing ">" on a humidity row holding 80 saves "4,0,80"; a new
                    // row with no value saves "4,0," with an empty third field.
                    UpdateDbValue(_id + "," + Operator(_value_operator) + "," + _value_number);
                    _value.RequestFocus();
                    Helper_Keyboard.Show(Activity_Settings.Instance(), _value);
                }

                /// <summary>
                /// Picks the first free 1-based position by walking existing rows in order.
                /// Positions 1, 2, 3 give 4; positions 1, 3 stop at 3 and give 2. It runs before
                /// this row joins the list.
                /// </summary>
                protected void SetPosition()
                {
                    int position = 1;

                    foreach (Property p in _card.LProperties())
                    {
                        if (p.Position() > position)
                        {
                            break;
                        }
                        else
                        {
                            position++;
                        }
                    }

                    _position = position;
                }

                public void SetValue(string value)
                {
                    _value_number = value;
                }

                /// <summary>
                /// Fills the display fields from either a stored string or a bare id. A string with
                /// a comma must have at least three fields, or the index read throws.
                /// </summary>
                protected void SetValues(string value = "")
                {
                    // Stored form: "4,0,80" gives the humidity name, ">" and "80".
                    if (value.Contains(','))
                    {
                        _values_db = value.Split(',');

                        _value_title = Name(Convert.ToInt16(_values_db[0]));
                        _value_operator = OperatorSign(Convert.ToInt16(_values_db[1]));
                        _value_number = _values_db[2];
                    }
                    else
                    {
                        // Bare id from the add popup: the operator is the localized word "exactly"
                        // in lower case, not a sign, and the value is empty.
                        _value_title = Name(Convert.ToInt16(value));
                        // Operator maps this word to Exactly when saving, so new rows are saved
                        // with ordinal 2 until the user picks an operator.
                        _value_operator = Activity_Settings.Instance().GetString(Resource.String.str_Exactly).ToLower();
                        _value_number = "";
                    }
                }

                /// <summary>
                /// Copies the display fields into the bound views. An unset value, whether null,
                /// empty or equal to the "unknown" text, shows that text as a hint instead of as
                /// the field text.
                /// </summary>
                public void SetBindingsValues()
                {
                    _title.Text = _value_title;
                    _operator.Text = " " + _value_operator + " ";

                    // The null check comes first, so the Length test is never reached on null.
                    if (_value_number == null || _value_number == Activity_Settings.Instance().GetString(Resource.String.str_Unknown) || _value_number.Length == 0)
                    {
                        _value.Hint = Activity_Settings.Instance().GetString(Resource.String.str_Unknown).ToLower();
                    }
                    else
                    {
                        _value.Text = _value_number;
                    }

                    _unit.Text = Unit(_id);
                    _link.Text = Activity_Settings.Instance().GetString(Resource.String.str_And).ToLower();
                }
            }

            /// <summary>
            /// One time condition row, stored as "timeframeId,hour" or, for Between,
            /// "3,hour1,hour2"; hours are 0–23 item ids from the ClickTime popup.
            /// </summary>
            public class Timeframe : Condition
            {
                /// <summary>
                /// Holds the connecting text and second time field, shown only for Between rows.
                /// </summary>
                public AndroidX.ConstraintLayout.Widget.Group _subgroup;

                public TextView _sublink;
                public TextView _value2;

                public string _value_number2;

                /// <summary>
                /// Same construction order as Property: position first so SetBindings binds the
                /// right row, then values, views and fonts.
                /// </summary>
                public Timeframe(Card_Notification_Custom card, View view, int id, string value = "") : base(card, view, id)
                {
                    SetPosition();
                    SetValues(value);
                    SetBindings();
                    SetFont();
                }

                /// <summary>
                /// Hides this row without removing it, used when the last property goes away; Show
                /// undoes it.
                /// </summary>
                public void Hide()
                {
                    _group.Visibility = ViewStates.Gone;

                    if (_id == (int)Timeframes.Between)
                    {
                        _subgroup.Visibility = ViewStates.Gone;
                    }

                    if (_link.Visibility == ViewStates.Visible)
                    {
                        _link.Visibility = ViewStates.Gone;
                    }
                }

                /// <summary>
                /// Extends the base reset with the Between-only parts, so a reused view row never
                /// shows a stale second time.
                /// </summary>
                public override void Reset()
                {
                    base.Reset();

                    _subgroup.Visibility = ViewStates.Gone;
                    _value2.Text = "";
                }

                /// <summary>
                /// Brings back a hidden row. The link is turned on for rows that are not last; for
                /// the last row it keeps whatever visibility it had.
                /// </summary>
                public void Show()
                {
                    _group.Visibility = ViewStates.Visible;

                    if (_id == (int)Timeframes.Between)
                    {
                        _subgroup.Visibility = ViewStates.Visible;
                    }

                    // Position is compared with the card's current list count, so this works only
                    // while the row is in the list.
                    if (_position != _card._timeframes.Count)
                    {
                        _link.Visibility = ViewStates.Visible;
                    }
                }

                /// <summary>
                /// Maps a Timeframes ordinal to its localized word; At and any unknown value fall
                /// to the default. Casing follows the same rule as Property.Name.
                /// </summary>
                public static string Name(int key, bool toLower = true)
                {
                    string title;

                    switch (key)
                    {
                        case (int)Timeframes.After:

                            title = str_ResponseCity.after();
                            break;

                        case (int)Timeframes.Before:

                            title = str_ResponseCity.before();
                            break;

                        case (int)Timeframes.Between:

                            title = str_ResponseCity.between();
                            break;

                        default:

                            title = str_ResponseCity.at();
                            break;
                    }

                    if (!toLower)
                    {
                        title = Convertor_String.upperCaseFirstLetterOnly(title);
                    }

                    return title;
                }

                /// <summary>
                /// Binds and shows the view row for the current position and writes the title and
                /// times into it; used by the constructor and by RemoveTimeframe after a shift.
                /// </summary>
                public void SetBindings(string value = "", bool reset = false)
                {
                    if (value.Length > 0)
                    {
                        _value_title = value;
                    }

                    if (reset)
                    {
                        Reset();
                    }

                    switch (_position)
                    {
                        case 5:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t5);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_title);
                            _title.Text = _value_title;
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value1);
                            _value.Text = _value_number;
                            _subgroup = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_subgroup);
                            _sublink = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_between);
                            _value2 = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_value2);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t5_link);
                            break;

                        case 4:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t4);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_title);
                            _title.Text = _value_title;
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value1);
                            _value.Text = _value_number;
                            _subgroup = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_subgroup);
                            _sublink = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_between);
                            _value2 = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_value2);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t4_link);
                            break;

                        case 3:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t3);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_title);
                            _title.Text = _value_title;
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value1);
                            _value.Text = _value_number;
                            _subgroup = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_subgroup);
                            _sublink = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_between);
                            _value2 = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_value2);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t3_link);
                            break;

                        case 2:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t2);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_title);
                            _title.Text = _value_title;
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value1);
                            _value.Text = _value_number;
                            _subgroup = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_subgroup);
                            _sublink = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_between);
                            _value2 = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_value2);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t2_link);
                            break;

                        default:

                            _group = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t1);
                            _group.Visibility = ViewStates.Visible;
                            _title = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_title);
                            _title.Text = _value_title;
                            _value = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value1);
                            _value.Text = _value_number;
                            _subgroup = _view.FindViewById<AndroidX.ConstraintLayout.Widget.Group>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_subgroup);
                            _sublink = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_between);
                            _value2 = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_value2);
                            _link = _view.FindViewById<TextView>(Resource.Id.fragment_settings_notifs_card_notification_options_t1_link);
                            break;
                    }

                    // Only Between rows show the second time part; other types leave the subgroup
                    // as the layout or an earlier Reset left it.
                    if (_id == (int)Timeframes.Between)
                    {
                        _subgroup.Visibility = ViewStates.Visible;
                        _value.Text = _value_number2;
                    }

                    // Unset hours show the vagueness text as a hint. A set hour such as "8" is
                    // shown formatted by Convertor_Time.toString.
                    if (_value_number == null || _value_number == Activity_Settings.Instance().GetString(Resource.String.str_Unknown) || _value_number.Length == 0)
                    {
                        _value.Hint = Activity_Settings.Instance().GetString(Resource.String.str_Vagueness).ToLower();
                    }
                    else
                    {
                        _value.Text = Convertor_Time.toString(Convert.ToInt16(_value_number));
                    }

                    // Also runs for non-Between rows, where the second field is hidden; its hint
                    // only matters once the subgroup is shown.
                    if (_value_number2 == null || _value_number2 == Activity_Settings.Instance().GetString(Resource.String.str_Unknown) || _value_number2.Length == 0)
                    {
                        _value2.Hint = Activity_Settings.Instance().GetString(Resource.String.str_Vagueness).ToLower();
                    }
                    else
                    {
                        _value2.Text = Convertor_Time.toString(Convert.ToInt16(_value_number2));
                    }

                    // Link text that joins this time row to the next one.
                    _link.Text = Activity_Settings.Instance().GetString(Resource.String.str_AndT).ToLower();
                }

                protected override void SetFont()
                {
                    base.SetFont();
                    _value2.PaintFlags = PaintFlags.UnderlineText;
                }

                /// <summary>
                /// Same first-gap search as Property.SetPosition, over the time rows.
                /// </summary>
                protected void SetPosition()
                {
                    int position = 1;

                    foreach (Timeframe t in _card.LTimeframes())
                    {
                        if (t.Position() > position)
                        {
                            break;
                        }
                        else
                        {
                            position++;
                        }
                    }

                    _position = position;
                }

                /// <summary>
                /// Stored strings split into type, first hour and, when there are three fields,
                /// second hour. "3,8," from an unfinished Between pick gives an empty second hour,
                /// which SetBindings shows as a hint.
                /// </summary>
                protected void SetValues(string value = "")
                {
                    if (value.Contains(','))
                    {
                        _values_db = value.Split(',');

                        _value_title = Name(Convert.ToInt16(_values_db[0]));
                        _value_number = _values_db[1];

                        // Two-field strings such as "0,9" leave _value_number2 null.
                        if (_values_db.Length == 3)
                        {
                            _value_number2 = _values_db[2];
                        }
                    }
                    else
                    {
                        // A bare id leaves both hours null, so the row shows hints until
                        // ClickTime's popup sets one.
                        _value_title = Name(Convert.ToInt16(value));
                    }
                }
            }

            /// <summary>
            /// Watches layout changes to detect the on-screen keyboard: it sets the shared
            /// _isKeyboardUp flag and clears focus from its own field when the keyboard goes away.
            /// One instance is attached per value field and title field.
            /// </summary>
            public class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
            {
                /// <summary>
                /// Last height seen by this instance; it starts at 0, so the first non-zero height
                /// counts as a change.
                /// </summary>
                private int _keypadHeight;
                private TextView _textview;

                public GlobalLayoutListener(TextView textview)
                {
                    _textview = textview;
                }

                /// <summary>
                /// Keyboard height is the root view's full height minus the bottom of the visible
                /// window frame. A height above 15% of the screen means the keyboard is up; for
                /// example a screen of 2000 with visible bottom 1100 gives 900 &gt; 300.
                /// Exceptions, such as a missing fragment, are ignored.
                /// </summary>
                public void OnGlobalLayout()
                {
                    try
                    {
                        Rect rect = new Rect();
                        Fragment_Settings_Notifs.Instance().Root().GetWindowVisibleDisplayFrame(rect);
                        int screenHeight = Fragment_Settings_Notifs.Instance().Root().RootView.Height;
                        int keypadHeight = screenHeight - rect.Bottom;

                        bool isKeypadHeightChanged = false;

                        // Layout passes that leave the height unchanged are ignored, so typing or
                        // redrawing does not clear focus repeatedly.
                        if (keypadHeight != _keypadHeight)
                        {
                            isKeypadHeightChanged = true;
                            _keypadHeight = keypadHeight;
                        }

                        if (!isKeypadHeightChanged)
                        {
                            return;
                        }

                        // The 15% threshold keeps small height changes, such as window bars, from
                        // counting as a keyboard.
                        if (keypadHeight > screenHeight * 0.15)
                        {
                            _isKeyboardUp = true;
                        }
                        else
                        {
                            // On close the field loses focus, and the flag goes false so text set
                            // by code afterwards is not saved.
                            _textview.ClearFocus();
                            _isKeyboardUp = false;
                        }
                    }
                    catch (Exception)
                    {

                        //ignore
                    }
                }
            }

            /// <summary>
            /// Handles a choice in the add-property popup: the group id is the property id set when
            /// the menu was built.
            /// </summary>
            public class PopupMenuListener_AddProperty : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private Card_Notification_Custom _card;

                public PopupMenuListener_AddProperty(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    // Set before the add so AddProperty opens the new row's operator popup.
                    Condition._justAdded = true;
                    _card.AddProperty(item.GroupId);

                    return false;
                }
            }

            /// <summary>
            /// Handles a choice in the add-timeframe popup; the group id is the Timeframes ordinal,
            /// 0 to 3.
            /// </summary>
            public class PopupMenuListener_AddTimeframe : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private Card_Notification_Custom _card;

                public PopupMenuListener_AddTimeframe(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    Condition._justAdded = true;
                    _card.AddTimeframe(item.GroupId);

                    return false;
                }
            }

            /// <summary>
            /// Saves the hour picked in ClickTime's popup into the time row and its record slot.
            /// For a Between row, picking the first hour chains straight into the popup for the
            /// second.
            /// </summary>
            public class PopupMenuListener_Hour : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private bool _time1;
                private bool _time2;

                private Card_Notification_Custom _card;
                private int _position;
                /// <summary>
                /// Timeframes ordinal of the row; only Between (3) builds a three-field string.
                /// </summary>
                private int _timeframe_id = -1;

                private string _value1;
                private string _value2;

                /// <summary>
                /// _position is the 0-based list index, so slot number is _position + 1.
                /// </summary>
                public PopupMenuListener_Hour(Card_Notification_Custom card = null, int timeframe_id = -1, int position = 0, string value1 = "", string value2 = "", bool time1 = false, bool time2 = false)
                {
                    _card = card;
                    _position = position;
                    _timeframe_id = timeframe_id;

                    _time1 = time1;
                    _time2 = time2;

                    _value1 = value1;
                    _value2 = value2;
                }

                /// <summary>
                /// Builds the stored string: "id,hour" for single-time rows. For Between it
                /// combines the new hour with the other hour captured when the popup opened, for
                /// example picking 8 as the first hour with a stored second of 17 gives "3,8,17".
                /// </summary>
                public bool OnMenuItemClick(IMenuItem item)
                {
                    string db_value = _timeframe_id + ",";

                    // When a Between row is new, the other hour is null and concatenates as empty,
                    // so the first pick saves "3,8," until the second is chosen.
                    if (_timeframe_id == (int)Timeframes.Between)
                    {
                        if (_time1)
                        {
                            db_value += item.ItemId + "," + _value2;
                        }
                        else
                        {
                            db_value += _value1 + "," + item.ItemId;
                        }
                    }
                    else
                    {
                        db_value += item.ItemId;
                    }

                    // Slot selected by position; a list index of 4 or higher goes to Timeframe5,
                    // and 0 or below goes to Timeframe1.
                    switch (_position + 1)
                    {
                        case 5:

                            RecyclerAdapter_Notifications.Notifications()[_card._id].Timeframe5 = db_value;
                            break;

                        case 4:

                            RecyclerAdapter_Notifications.Notifications()[_card._id].Timeframe4 = db_value;
                            break;

                        case 3:

                            RecyclerAdapter_Notifications.Notifications()[_card._id].Timeframe3 = db_value;
                            break;

                        case 2:

                            RecyclerAdapter_Notifications.Notifications()[_card._id].Timeframe2 = db_value;
                            break;

                        default:

                            RecyclerAdapter_Notifications.Notifications()[_card._id].Timeframe1 = db_value;
                            break;
                    }

                    Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_card._id]);

                    // The row's cached hour is updated before the chained popup below is created,
                    // so that popup's listener sees the new first hour.
                    if (_time1)
                    {
                        _card.LTimeframes()[_position]._value.Text = Convertor_Time.toString(item.ItemId);
                        _card.LTimeframes()[_position]._value_number = item.ItemId.ToString();
                    }
                    else
                    {
                        _card.LTimeframes()[_position]._value2.Text = Convertor_Time.toString(item.ItemId);
                        _card.LTimeframes()[_position]._value_number2 = item.ItemId.ToString();
                    }

                    // A first hour on a Between row opens the second hour popup at once, with
                    // flags set so the next pick fills _value2.
                    if (_timeframe_id == (int)Timeframes.Between && _time1)
                    {
                        _card.ClickTime(_card.LTimeframes()[_position]._value2, false, true);
                    }

                    return false;
                }
            }

            /// <summary>
            /// Maps the operator popup's menu item ids to signs and passes them to the property,
            /// which saves and focuses the value field; any unknown id gives "=".
            /// </summary>
            public class PopupMenuListener_Operator : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private Property _property;
                private TextView _textview;

                public PopupMenuListener_Operator(Property property, TextView textview)
                {
                    _property = property;
                    _textview = textview;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    switch (item.ItemId)
                    {
                        case Resource.Id.popup_option_above:

                            _property.SetOperator(">");
                            break;

                        case Resource.Id.popup_option_below:

                            _property.SetOperator("<");
                            break;

                        default:

                            _property.SetOperator("=");
                            break;
                    }

                    return false;
                }
            }

            /// <summary>
            /// Removes the property row whose list index is the item id set when the remove menu
            /// was built.
            /// </summary>
            public class PopupMenuListener_RemoveProperty : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private Card_Notification_Custom _card;

                public PopupMenuListener_RemoveProperty(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    _card.RemoveProperty(item.ItemId);
                    return false;
                }
            }

            /// <summary>
            /// Removes the time row whose list index is the item id.
            /// </summary>
            public class PopupMenuListener_RemoveTimeframe : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                private Card_Notification_Custom _card;

                public PopupMenuListener_RemoveTimeframe(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    _card.RemoveTimeframe(item.ItemId);
                    return false;
                }
            }

            /// <summary>
            /// Saves the send-day choice: tomorrow is 1, every day is 2 and today (the default) is
            /// 0, matching the mapping SetBindings uses when loading.
            /// </summary>
            public class PopupMenuListener_SendOn : Java.Lang.Object, PopupMenu.IOnMenuItemClickListener
            {
                Card_Notification_Custom _card;

                public PopupMenuListener_SendOn(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public bool OnMenuItemClick(IMenuItem item)
                {
                    // Text is set on the card found in the adapter's views list by this card's
                    // index, not on _card directly.
                    switch (item.ItemId)
                    {
                        case Resource.Id.popup_day_tomorrow:

                            ((Card_Notification_Custom)RecyclerAdapter_Notifications.Views()[_card._id])._sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Tomorrow);
                            RecyclerAdapter_Notifications.Notifications()[_card._id].SendOn = 1;
                            break;

                        case Resource.Id.popup_day_everyday:

                            ((Card_Notification_Custom)RecyclerAdapter_Notifications.Views()[_card._id])._sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Everyday);
                            RecyclerAdapter_Notifications.Notifications()[_card._id].SendOn = 2;
                            break;

                        default:

                            ((Card_Notification_Custom)RecyclerAdapter_Notifications.Views()[_card._id])._sendOn.Text = Activity_Settings.Instance().GetString(Resource.String.str_Today);
                            RecyclerAdapter_Notifications.Notifications()[_card._id].SendOn = 0;
                            break;
                    }

                    // Saved for every choice; the scheduler is not reset here, unlike after a time
                    // change.
                    Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_card._id]);
                    return false;
                }
            }

            /// <summary>
            /// Receives the time picker result for the send time and keeps the record, the field
            /// text and the cached hour and minute in agreement.
            /// </summary>
            public class TimePickerListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
            {
                private Card_Notification_Custom _card;

                public TimePickerListener(Card_Notification_Custom card)
                {
                    _card = card;
                }

                public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
                {
                    // Stored as "hour,minute", for example 7:05 becomes "7,5", which SetBindings
                    // parses back with Split.
                    RecyclerAdapter_Notifications.Notifications()[_card._id].SendAt1 = hourOfDay + "," + minute;
                    Db_Notifs.Instance().update(RecyclerAdapter_Notifications.Notifications()[_card._id]);

                    _card._sendAt.Text = Convertor_Time.toString(hourOfDay, minute);
                    _card.SetSendAt(hourOfDay, minute);

                    // Only an active notification is rescheduled; inactive ones are scheduled when
                    // the switch is turned on.
                    if (_card._toggle.Checked)
                    {
                        Scheduler_Job.Instance().resetJobCustom(_card);
                    }
                }
            }
        }
    }
}
