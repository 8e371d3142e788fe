/*
 * Base activity that puts the trick-detail screens behind an in-app purchase of "premium" through
 * Xamarin.InAppBilling. ClickHome sends the shirt types straight to frmPasso3_Start. For other
 * types it shows a spinner and calls StartSetup, which connects to the billing service. Once
 * connected, it wires error toasts, starts buying "premium" and reads existing purchases.
 * ControllaAcquisto sets clVG.ACQUISTATO and moves on to frmPasso3_Start when a premium purchase
 * is held, after the first load and again after OnActivityResult passes a purchase result to the
 * billing handler. StartSetup creates the service connection and OnDestroy releases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Xamarin.InAppBilling;
using Xamarin.InAppBilling.Utilities;
using Android.Content;
using Android.Widget;

namespace MagodelVirtuale
{
    public class frmSuperDescrizione: Activity
    {
		/// <summary>
		/// This is the product handed to BuyProduct; it is set from _products by GetInventory or
		/// OnItemSelected.
		/// </summary>
		private Product _selectedProduct;
		private IList<Product> _products;
		private InAppBillingServiceConnection _serviceConnection;
		/// <summary>
		/// The adapter serves as the holder of the purchase list that ControllaAcquisto scans and
		/// that UpdatePurchasedItems and OnItemClick edit.
		/// </summary>
		private InAppBilling.PurchaseAdapter _purchasesAdapter;
		private ProgressDialog progress;

		public void ClickHome() {

			string clicco_acquisto = "0";

			switch (clVG.TIPO)
			{
				case TIPO_MAGO.QRSHIRT1:

					Intent intentHome1 = new Intent(this, typeof(frmPasso3_Start));
					StartActivity(intentHome1);

					break;			

				case TIPO_MAGO.QRSHIRT2:

					Intent intentHome2 = new Intent(this, typeof(frmPasso3_Start));
					StartActivity(intentHome2);

					break;
				
				default:

					// With clicco_acquisto at "0", the parsed value is 0, so the default case
					// takes the billing path.
					if (int.Parse(clicco_acquisto)<=0) {

						progress = new ProgressDialog (this);
						progress.Indeterminate = true;
						progress.SetProgressStyle(ProgressDialogStyle.Spinner);
						progress.SetMessage(GetString(Resource.String.connecting));	
						progress.Show ();
						StartSetup ();
					} else {

						Intent intentHome3 = new Intent (this, typeof(frmPasso3_Start));
						StartActivity (intentHome3);
						Finish ();
					}


					break;
			}
		

		}

		#region Override

		protected override void OnDestroy()
		{
			// The connection is null when StartSetup never ran, for example when a shirt type went
			// straight to the next screen.
			if (_serviceConnection != null)
				_serviceConnection.Disconnect();

			base.OnDestroy();
		}

		/// <summary>
		/// The purchase screen launched by BuyProduct returns here. The result is forwarded to the
		/// billing handler first, and only then are purchases read again and checked for premium.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			// Forward results to billing service connection to process purchases
			_serviceConnection.BillingHandler.HandleActivityResult(requestCode, resultCode, data);

			// Update any purchased items
			UpdatePurchasedItems();
		}

		#endregion

		#region Billing Event Methods

		private void LoadPurchasedItems()
		{
			// This reads the in-app purchases the account already owns, so a premium bought
			// earlier is found without buying again.
			var purchases = _serviceConnection.BillingHandler.GetPurchases(ItemType.InApp);

			// Create an adapter for our purchased items and assign to list
			_purchasesAdapter = new InAppBilling.PurchaseAdapter(this, purchases);
			ControllaAcquisto ();
		}

		/// <summary>
		/// Scans every held purchase for product id "premium". On a match it sets the shared
		/// clVG.ACQUISTATO flag, opens frmPasso3_Start and finishes this screen; with no match the
		/// user stays here.
		/// </summary>
		private void ControllaAcquisto(){


			bool premium = false;


			foreach (Purchase p in _purchasesAdapter.Items) {

				if (p.ProductId.Equals("premium")) {

					premium = true;

				}

			}
			if (premium == true) {
				 
				clVG.ACQUISTATO = true;

				Intent intentHome3 = new Intent(this, typeof(frmPasso3_Start));
				StartActivity(intentHome3);

				Finish();
			}

		}

		private void UpdatePurchasedItems()
		{
			var purchases = _serviceConnection.BillingHandler.GetPurchases(ItemType.InApp);

			// New purchases are appended rather than replacing the list, so a purchase already
			// held can appear twice; duplicates do not change the premium check.
			if (_purchasesAdapter != null)
			{
				// Add the returned purchases to our list
				foreach (var p in purchases)
					_purchasesAdapter.Items.Add(p);

				_purchasesAdapter.NotifyDataSetChanged();
			}

			ControllaAcquisto ();
		}

		/// <summary>
		/// Only the "premium" SKU is queried. position stays 0 when no product has that id, so the
		/// first returned product is bought; with two results where premium comes second, position
		/// becomes 1.
		/// </summary>
		private async Task GetInventory()
		{
			// First load the product list
			_products = await _serviceConnection.BillingHandler.QueryInventoryAsync(new List<string>() { "premium" }, ItemType.InApp);

			// A null inventory ends the method without starting any purchase.
			if (_products == null)
				return;

			var position = 0;

			foreach (var p in _products)
			{
				if(p.ProductId.Equals("premium"))
					position = _products.IndexOf(p);				
			}

			_selectedProduct = _products [position];

			if (_selectedProduct != null)
			{
				// Buy product!
				_serviceConnection.BillingHandler.BuyProduct(_selectedProduct);
			}

		}

		#endregion
		public void StartSetup()
		{
			// Security.Unify assembles the billing public key from the single fragment
			// clVG.KEYAPI, taken in segment order { 0 }.
			string API = Security.Unify (new string[] { clVG.KEYAPI }, new int[] { 0 })
;			
			// Create a new connection to the app billing serivce
			_serviceConnection = new InAppBillingServiceConnection(this, API);


			// Attempt to connect to the service
			_serviceConnection.OnConnected += () =>
			{
				//Methods for error handling
				_serviceConnection.BillingHandler.OnGetProductsError += (int responseCode, Bundle ownedItems)  =>
				{
					Toast.MakeText(this, "Error getting products", ToastLength.Short).Show();
				};

				// Wire up our events so that we can handle async results from the billing service

				_serviceConnection.BillingHandler.OnInvalidOwnedItemsBundleReturned += (Bundle ownedItems)  =>
				{
					Toast.MakeText(this, "Invalid owned items bundle returned", ToastLength.Short).Show();
					System.Console.WriteLine("Invalid owned items bundle returned");
				};

				_serviceConnection.BillingHandler.OnProductPurchasedError += (int responseCode, string sku)  =>
				{
					Toast.MakeText(this, "Error purchasing item " + sku, ToastLength.Short).Show();
					System.Console.WriteLine("Error purchasing item {0}", sku);
				};


				_serviceConnection.BillingHandler.OnPurchaseConsumedError += (int responseCode, string token) =>
				{
					Toast.MakeText(this, "Error consuming previous purchase", ToastLength.Short).Show();
					System.Console.WriteLine("Error consuming previous purchase");
				};

				_serviceConnection.BillingHandler.InAppBillingProcesingError += (string message)  =>
				{
					Toast.MakeText(this, "In app billing processing error " + message, ToastLength.Short).Show();
					System.Console.WriteLine("In app billing processing error {0}", message);
				};
				// Load inventory or available products

				// Load our inventory!
				GetInventory();

				LoadPurchasedItems();


			};

			// Connect returns before OnConnected fires, so all billing work happens inside that
			// callback, not here.
			_serviceConnection.Connect();
		}

		/// <summary>
		/// position indexes _products, so it is valid only after GetInventory has filled the list.
		/// </summary>
		public void OnItemSelected(AdapterView parent, View view, int position, long id)
		{
			_selectedProduct = _products[position];
		}

		public void OnNothingSelected(AdapterView parent)
		{

		}

		public void OnItemClick(AdapterView parent, View view, int position, long id)
		{
			// The tapped view's text is used as the product id; a matching held purchase is
			// consumed and removed from the list only if consumption succeeds.
			var productid = ((TextView)view).Text;

			var purchases = _purchasesAdapter.Items;
			Purchase purchase = purchases.FirstOrDefault(p => p.ProductId == productid);
			if (purchase != null)
			{
				bool didConsume = _serviceConnection.BillingHandler.ConsumePurchase(purchase);
				if (didConsume)
				{
					_purchasesAdapter.Items.Remove(purchase);
					_purchasesAdapter.NotifyDataSetChanged();
				}
			}
		}



    }
}
