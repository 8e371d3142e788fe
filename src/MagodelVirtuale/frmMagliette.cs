/*
 * Shows four shirt buttons whose behaviour depends on the "magliette" string extra. When it parses
 * to true, each button opens a shop web page for its shirt. When it is false, the first three set
 * clVG.TIPO to QRSHIRT1 and the fourth sets QRSHIRT2, then each opens the tutorial list, which
 * filters on that type. NoHistory drops this screen from the back stack once the user leaves it.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Net;





namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar", NoHistory=true)]			
	public class frmMagliette : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.start_magliette);

			// bool.Parse accepts only "true" or "false" in any letter case; a missing or different
			// extra throws here, so every caller has to supply it.
			bool visualizza = bool.Parse (Intent.GetStringExtra ("magliette"));
			//btn1
			ImageButton img1 = FindViewById<ImageButton>(Resource.Id.btn1);
			img1.Click += delegate {

				if(visualizza)
				{
					// ActionView with an http URI lets the system choose an app, normally a
					// browser, to show the page.
					var uri = Android.Net.Uri.Parse ("http://www.eshirt.it/ts/0000000000000/16100539601A");
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);

				}else{
					// Shirt types skip the purchase check in the inherited ClickHome on the next
					// screen.
					clVG.TIPO=TIPO_MAGO.QRSHIRT1;
					var intent = new Intent(this, typeof(frmListDescrizione));
					StartActivity(intent);
				}

			};

			//btn2
			ImageButton img2 = FindViewById<ImageButton>(Resource.Id.btn2);
			img2.Click += delegate {

				if(visualizza)
				{
					var uri = Android.Net.Uri.Parse ("http://www.eshirt.it/ts/0000000000000/16100527D6E7");
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);

				}else{
					clVG.TIPO=TIPO_MAGO.QRSHIRT1;
					var intent = new Intent(this, typeof(frmListDescrizione));
					StartActivity(intent);
				}

			};

			//btn3
			ImageButton img3 = FindViewById<ImageButton>(Resource.Id.btn3);
			img3.Click += delegate {

				if(visualizza)
				{
					var uri = Android.Net.Uri.Parse ("http://www.eshirt.it/ts/0000000000000/1609292B5BEC");
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);

				}else{
					clVG.TIPO=TIPO_MAGO.QRSHIRT1;
					var intent = new Intent(this, typeof(frmListDescrizione));
					StartActivity(intent);
				}

			};

			//btn4
			ImageButton img4 = FindViewById<ImageButton>(Resource.Id.btn4);
			img4.Click += delegate {

				if(visualizza)
				{
					var uri = Android.Net.Uri.Parse ("http://www.eshirt.it/ts/0000000000000/161014195E2F");
					var intent = new Intent (Intent.ActionView, uri);
					StartActivity (intent);

				}else{
					//QRSHIRT2
					var intent = new Intent(this, typeof(frmListDescrizione));
					// Setting TIPO after building the intent still works, because the list screen
					// reads it only in its own OnStart.
					clVG.TIPO=TIPO_MAGO.QRSHIRT2;
					StartActivity(intent);
				}

			};


		}

		protected override void OnStart ()
		{
			base.OnStart ();
		}
	}

	
}
