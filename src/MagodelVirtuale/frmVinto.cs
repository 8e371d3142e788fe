/*
 * Saves the typed phone number as a new contact whose name is clVG.TESTO followed by the nafy
 * string, then shows a dialog offering to close the screen. It is reached from the QRNOME result
 * screen. One batch inserts a raw contact and two data rows, the name and the mobile number,
 * linked to it by back-reference.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Provider;



namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName",  Theme = "@android:style/Theme.NoTitleBar",NoHistory=true)]
	public class frmVinto : Activity {
		
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.salva_contatto_vinto);

			// The keyboard stays closed when the screen opens, until the number field is tapped.
			Window.SetSoftInputMode (Android.Views.SoftInput.StateHidden);

			TextView text_phone = FindViewById<EditText> (Resource.Id.phone_numberText);
			Button btnSalva = FindViewById<Button> (Resource.Id.btnAgg);

			//bottone per salvataggio telefono
			btnSalva.Click +=
				(o, e) => {

					var ops = new System.Collections.Generic.List<ContentProviderOperation> ();
					// The raw-contact insert is first in the batch, so this index is 0; both data
					// rows point back to it.
					int rawContactInsertIndex = ops.Count;


					//inserimento contatto con account di tipo phone
					ops.Add (ContentProviderOperation.NewInsert (ContactsContract.RawContacts.ContentUri)
					         .WithValue ("account_type", null)
					         .WithValue ("account_name", null)
					         .Build ());
					// The name joins the trick text and nafy with a space; if TESTO is empty, the
					// saved name begins with that space.
					ops.Add (ContentProviderOperation.NewInsert (ContactsContract.Data.ContentUri)
					         .WithValueBackReference ("raw_contact_id", rawContactInsertIndex)
					         .WithValue ("mimetype", "vnd.android.cursor.item/name")
					         .WithValue ("data1", clVG.TESTO+" "+GetString(Resource.String.nafy))					         
					         .Build ());
										

					// The number goes into data1 exactly as typed, with no format check.
					ops.Add (ContentProviderOperation.NewInsert (ContactsContract.Data.ContentUri)
					         .WithValueBackReference ("raw_contact_id", rawContactInsertIndex)
					         .WithValue ("mimetype", "vnd.android.cursor.item/phone_v2")
					         .WithValue ("data1", text_phone.Text)
					         .WithValue ("data2", 2) // Phone.TYPE_MOBILE
					         .Build ());

					

					// Input shorter than two characters skips the save without a message, yet the
					// dialog below still appears.
					if (text_phone.Text.Length > 1) {

						try{
							// Any failure of the batch, such as a missing contacts permission,
							// ends up in the catch and is shown as a toast.
							ContentResolver.ApplyBatch("com.android.contacts", ops);
							Toast.MakeText (this,GetString(Resource.String.contatto_salvato)+": "+clVG.TESTO+" "+GetString(Resource.String.nafy), ToastLength.Long).Show ();
						}
						catch (System.Exception ex){
							Toast.MakeText (this, "Exception: " + ex.Message, ToastLength.Long).Show ();
						}
					}

					//richiesta di riavvio
					var builder = new AlertDialog.Builder (this);
					builder.SetTitle ("Restart");
					builder.SetMessage (GetString(Resource.String.richiesta_riavvio));
					builder.SetPositiveButton (GetString(Resource.String.si), (senderAlert, args) => {

						// Yes only finishes this screen; No closes the dialog and keeps the screen
						// open for another save.
						Finish ();
					});
					builder.SetNegativeButton (GetString(Resource.String.no), (senderAlert, args) => {					
					});

					Dialog diag = builder.Create (); 
					diag.Show ();



				};



		}

	}
}
