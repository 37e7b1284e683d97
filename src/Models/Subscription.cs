/*
 * Pairs a monthly and a yearly in-app billing product with title, header, subhead and footer text.
 * The constructor stores all six arguments unchanged, and the products stay public fields rather
 * than properties.
 */
using Plugin.InAppBilling;

namespace ralvetor.Models
{
    public class Subscription
    {
        public string Footer { get; set; }
        public string Header { get; set; }
        public string Subhead { get; set; }
        public string Title { get; set; }
        public InAppBillingProduct _product_monthly, _product_yearly;

        public Subscription(InAppBillingProduct product_monthly, 
                            InAppBillingProduct product_yearly,
                            string title, string header, string subhead, string footer)
        {
            _product_monthly = product_monthly;
            _product_yearly = product_yearly;
            Footer = footer;
            Header = header;
            Subhead = subhead;
            Title = title;
        }
    }
}
