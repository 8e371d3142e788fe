/*
 * Lists the tutorials that support the trick type currently in clVG.TIPO and opens the detail
 * screen for the one tapped. On every start it rebuilds metodi_less by filtering clVG.TUTORIALS on
 * that type and sorting it by Numero. The tap handler maps the tapped row back to its index in
 * clVG.TUTORIALS by name and passes that index as a string extra. The home button hands off to the
 * inherited ClickHome purchase flow.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Xamarin.InAppBilling;
using Xamarin.InAppBilling.Utilities;




namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar")]			
	public class frmListDescrizione : frmSuperDescrizione
	{

		private List<Xml2CSharp.lessTutorial> metodi_less=new List<Xml2CSharp.lessTutorial>();

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.activity_main);


			Button homeButton = this.FindViewById<Button>(Resource.Id.static_fissaSup);
			homeButton.Click += (object sender, EventArgs e) => { 

				ClickHome();

			};



			clVG.PROVA_ACQUISTO = false;

		}

		protected override void OnStart ()
		{
			base.OnStart ();

			ListView listView = FindViewById<ListView>(Resource.Id.lvMetodi);
			// Removing before adding keeps exactly one handler attached when OnStart runs again
			// after the screen comes back to the foreground.
			listView.ItemClick -= OnListItemClick;
			listView.ItemClick += OnListItemClick;

			metodi_less = new List<Xml2CSharp.lessTutorial> ();
			foreach (Xml2CSharp.Tutorial tutorial in clVG.TUTORIALS) {
				// Case-insensitive match of the enum name against each tutorial's Metodo entries;
				// for example, TIPO QRNOME matches an entry written "qrnome" or "QrNome".
				if (tutorial.Metodi.Metodo.Find (x => x.ToLower().Equals(clVG.TIPO.ToString().ToLower())) != null) {

					metodi_less.Add (tutorial.lessClasse);

				}
			}


			// Ascending by Numero, so row positions in the list view follow this sorted order
			// rather than the catalogue order.
			metodi_less = (from x in metodi_less orderby x.Numero select x).ToList ();
			

			listView.Adapter = new CustomListAdapterMetodo(this, metodi_less);
			clVG.CAMBIO_NOME = true;


		}

		public void OnListItemClick (object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{

			var intent = new Intent (this, typeof(frmDescrizione));

			// The row position indexes the sorted, filtered list and not TUTORIALS, so the
			// tutorial is found again by Nome; if two tutorials share a name, the first one in the
			// catalogue is used.
			var indexTutorial = clVG.TUTORIALS.IndexOf (clVG.TUTORIALS.Find (x=>x.Nome.Equals (metodi_less [e.Position].Nome)));

			intent.PutExtra ("tutorial", indexTutorial.ToString());
			StartActivity (intent);

		}


	}
}
