/*
 * Shows a list of Purchase objects in an Android list view, one row per purchase, with its
 * ProductId as the row text. The adapter holds a reference to the caller's list, so Items, Count
 * and the rows follow that list as it stands.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Xamarin.InAppBilling;

namespace InAppBilling
{
	public class PurchaseAdapter : BaseAdapter<Purchase>
	{		
		Activity _context;
		IList<Purchase> _purchases;

		public PurchaseAdapter(Activity context, IList<Purchase> purchases) {
		    _context = context;
			_purchases = purchases;
		}

		public override Purchase this[int position] { 
			get {
				 return _purchases[position];
			}
		}

		public IList<Purchase> Items { 
			get {
				return _purchases;
			}
		}

		public override int Count {
			get { return _purchases.Count; }
		}

		public override long GetItemId(int position) {
	            return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent) {
			var view = convertView; 
			// Reuses the recycled row when one is given; a fresh row uses the platform's
			// single-text layout.
			if (view == null) view = _context.LayoutInflater.Inflate(Android.Resource.Layout.SimpleListItem1, null);
			view.FindViewById<TextView>(Android.Resource.Id.Text1).Text = _purchases[position].ProductId;
			return view;
		}
	}
}
