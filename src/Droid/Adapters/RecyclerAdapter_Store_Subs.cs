using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.RecyclerView.Widget;

using ralvetor.Droid.Classes;
using static ralvetor.Droid.Classes.Helper_RecyclerAdapter;
using ralvetor.Droid.Models;
using ralvetor.Models;
using ralvetor.ViewModels;

namespace ralvetor.Droid.Adapters
{
    using Convertor = ralvetor.Droid.Classes.Convertor_Layout_Droid;

    public class RecyclerAdapter_Store_Subs : RecyclerAdapterListener
    {
        public static RecyclerAdapter_Store_Subs _instance;
        private List<Subscription> _subs;
        private List<RecyclerView.ViewHolder> _views = new List<RecyclerView.ViewHolder>();

        public RecyclerAdapter_Store_Subs(List<Subscription> subs, RecyclerView recyclerView, Context context)
        {
            _instance = this;
            _context = context;
            _subs = subs;
            _recyclerView = recyclerView;
            _recyclerView.AddOnScrollListener(_listener = new RecyclerViewOnScrollListener(this));
        }

        public override int ItemCount
        { get { return _subs.Count; } }

        public override int GetItemViewType(int position)
        {
            return Resource.Layout.recycler_store_sub;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                RecyclerView.ViewHolder vh = new Subscription_Item(
                    LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_store_sub, parent, false));
                _views.Add(vh);
                return vh;
            }
            catch (System.Exception ex)
            {
#if DEBUG
                System.Console.WriteLine(ex.Message + "\n" + ex.Source.ToString() + "\n" + ex.StackTrace);
#endif
                return null;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                var viewHolder = holder as Subscription_Item;
                position = holder.AdapterPosition;

                float fontScale = Activity_Store.Instance().Resources.Configuration.FontScale;
                if (fontScale > 1.0f)
                {
                    var viewHolder_root_layout_params = new Android.Widget.FrameLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.MatchParent);
                    if (fontScale <= 1.15f)
                        viewHolder_root_layout_params.Height = Convertor.dpToPx(600);
                    else
                        viewHolder_root_layout_params.Height = Convertor.dpToPx(700);
                    viewHolder._root.LayoutParameters = viewHolder_root_layout_params;
                }
                viewHolder._header.Text = _subs[position].Header;
                viewHolder._subhead.Text = _subs[position].Subhead;
                viewHolder._footer.Text = _subs[position].Footer;
                viewHolder._get_monthly.Text = _subs[position]._product_monthly.LocalizedPrice + Activity_Store.Instance().GetString(Resource.String.Billing__label_monthly);
                viewHolder._get_yearly.Text = _subs[position]._product_yearly.LocalizedPrice + Activity_Store.Instance().GetString(Resource.String.Billing__label_yearly);

                switch (position)
                {
                    case 0:
                        viewHolder._root.Background = new ColorDrawable(Color.ParseColor("#FFFDE7"));
                        viewHolder._mascot.SetBackgroundResource(Resource.Drawable.mascot_base0);
                        viewHolder._bullets[0].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__base_sub__bullet1);
                        viewHolder._bullets[1].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__base_sub__bullet2);
                        viewHolder._bullets[2].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__base_sub__bullet3);
                        viewHolder._bullets[3].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__base_sub__bullet4);
                        viewHolder._bullets[4].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__base_sub__bullet5);
                        viewHolder._save.Text = Android.App.Application.Context.GetString(Resource.String.Billing__label_save_max_25);
                        viewHolder._get_monthly.Click += (a, b) =>
                        {
                            ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_plus_monthly");
                        };
                        viewHolder._get_yearly.Click += (a, b) =>
                        {
                            ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_plus_yearly");
                        };
                        viewHolder._view.Click += (a, b) =>
                        {
                            if (Activity_Store._sindex != 0)
                            {
                                Activity_Store.Instance().SetSelectedSub(0);
                                SetItemPosition(0, true);
                            }
                            else
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_plus_yearly");
                        };
                        if (LocalStorage_Droid.IAP_RalveTor_Plus() != "")
                        {
                            viewHolder._get_monthly.Enabled = false;
                            viewHolder._get_yearly.Enabled = false;
                        }
                        else if (LocalStorage_Droid.IAP_RalveTor_MPlus() != "")
                            viewHolder._get_monthly.Enabled = false;
                        break;
                    case 1:
                        viewHolder._root.Background = new ColorDrawable(Color.ParseColor("#FFF3E0"));
                        viewHolder._mascot.SetBackgroundResource(Resource.Drawable.mascot_base1);
                        viewHolder._subhead.Text += System.Environment.NewLine;
                        viewHolder._bullets[0].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__pro_sub__bullet1);
                        viewHolder._bullets[1].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__pro_sub__bullet2);
                        viewHolder._bullets[2].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__pro_sub__bullet3);
                        viewHolder._bullets[3].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__pro_sub__bullet5); // PRO-exclusive bullet. never gets nixed.
                        viewHolder._groups[4].Visibility = ViewStates.Gone;
                        viewHolder._save.Text = Android.App.Application.Context.GetString(Resource.String.Billing__label_save_max_75);
                        viewHolder._get_monthly.Click += (a, b) =>
                        {
                            ViewModel_Droid_Store.Instance.MakePurchase("0920_ralvetor_pro_monthly");
                        };
                        viewHolder._get_yearly.Click += (a, b) =>
                        {
                            if (LocalStorage_Droid.IAP_RalveTor_Plus() != "")
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_yearly_upgraded_from_plus");
                            else
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_yearly");
                        };
                        viewHolder._view.Click += (a, b) =>
                        {
                            if (Activity_Store._sindex != 1)
                            {
                                Activity_Store.Instance().SetSelectedSub(1);
                                SetItemPosition(1, true);
                            }
                            else
                            {
                                if (LocalStorage_Droid.IAP_RalveTor_Plus() != "")
                                    ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_yearly_upgraded_from_plus");
                                else
                                    ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_yearly");
                            }
                        };
                        if (LocalStorage_Droid.IAP_RalveTor_YPro() != "")
                        {
                            viewHolder._get_monthly.Enabled = false;
                            viewHolder._get_yearly.Enabled = false;
                        }
                        else if (LocalStorage_Droid.IAP_RalveTor_MPro() != "")
                            viewHolder._get_monthly.Enabled = false;
                        break;
                    case 2:
                        viewHolder._root.Background = new ColorDrawable(Color.ParseColor("#FFEBEE"));
                        viewHolder._mascot.SetBackgroundResource(Resource.Drawable.mascot_base2);
                        viewHolder._bullets[0].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__lifetime_sub__bullet1);
                        viewHolder._bullets[1].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__lifetime_sub__bullet2);
                        viewHolder._bullets[2].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__lifetime_sub__bullet3);
                        viewHolder._bullets[3].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__lifetime_sub__bullet4);
                        viewHolder._bullets[4].Text = "✓  " + Activity_Store.Instance().GetString(Resource.String.Store__pro_sub__bullet6);
                        viewHolder._save.Text = Android.App.Application.Context.GetString(Resource.String.Billing__label_save_max_75);
                        viewHolder._get_monthly.Click += (a, b) =>
                        {
                            ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_monthly");
                        };
                        viewHolder._get_yearly.Click += (a, b) =>
                        {
                            if (LocalStorage_Droid.IAP_RalveTor_YPro() != "")
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_pro");
                            else if (LocalStorage_Droid.IAP_RalveTor_Plus() != "")
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_plus");
                            else
                                ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly");
                        };
                        viewHolder._view.Click += (a, b) =>
                        {
                            if (Activity_Store._sindex != 2)
                            {
                                Activity_Store.Instance().SetSelectedSub(2);
                                SetItemPosition(2, true);
                            }
                            else
                            {
                                if (LocalStorage_Droid.IAP_RalveTor_YPro() != "")
                                    ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_pro");
                                else if (LocalStorage_Droid.IAP_RalveTor_Plus() != "")
                                    ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly_upgraded_from_plus");
                                else
                                    ViewModel_Droid_Store.Instance.MakePurchase("og_ralvetor_pro_lt_yearly");
                            }
                        };
                        if (LocalStorage_Droid.IAP_RalveTor_YProLT() != "")
                        {
                            viewHolder._get_monthly.Enabled = false;
                            viewHolder._get_yearly.Enabled = false;
                        }
                        else if (LocalStorage_Droid.IAP_RalveTor_MProLT() != "")
                            viewHolder._get_monthly.Enabled = false;
                        break;
                }
            }
            catch (System.Exception ex)
            {
#if DEBUG
                System.Console.WriteLine(ex.Message + "\n" + ex.Source.ToString() + "\n" + ex.StackTrace);
#endif
            }
        }

        void Card_Click(object sender, System.EventArgs e)
        {
            try
            {
                int selected = -1;
                int i = 0;
                foreach (RecyclerView.ViewHolder vh in _views)
                {
                    if (((RecyclerView_Item)vh)._view == (View)sender)
                    {
                        selected = i;
                    }
                    ++i;
                }
                Activity_Store.Instance().SetSelectedSub(selected);
                SetItemPosition(selected, true);
            }
            catch (System.Exception ex)
            {
#if DEBUG
                System.Console.WriteLine(ex.Message + "\n" + ex.Source.ToString() + "\n" + ex.StackTrace);
#endif
            }
        }

        public override void Post()
        {
        }
    }
}
