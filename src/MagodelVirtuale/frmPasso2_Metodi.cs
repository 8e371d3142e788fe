/*
 * Trick-selection screen: each of four image buttons stores a preset answer in clVG.TESTO and a
 * trick type in clVG.TIPO, then opens the tutorial list, which filters on that type. On creation
 * it also reloads the catalogue into clVG.TUTORIALS from the language-specific XML asset.
 */
using System;


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName",Icon="@drawable/icona_mago", Theme = "@android:style/Theme.NoTitleBar")]			
	public class frmPasso2_Metodi : Activity
	{	
		

		protected override void OnCreate (Bundle bundle)
		{


			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Metodi);

			//pulsante leggi carta di identita
			ImageButton img = FindViewById<ImageButton>(Resource.Id.button3);
			img.Click += delegate {

				// DICONOME is not among the QR types in frmNome, so that screen draws no code for
				// it.
				clVG.TESTO="Il tuo nome";
				clVG.TIPO=TIPO_MAGO.DICONOME;

				openListDescrizione();

			}; 

			//pulsante futuro
			ImageButton img2 = FindViewById<ImageButton>(Resource.Id.button7);
			img2.Click += delegate {

				clVG.TESTO="Il tuo futuro prevede che mi darai un bacio.";
				clVG.TIPO=TIPO_MAGO.FUTURO;


				//inizio qrcode
				openListDescrizione();


			};

			//pulsante incredibili
			ImageButton img3 = FindViewById<ImageButton>(Resource.Id.button6);
			img3.Click += delegate {

				clVG.TESTO="GOOGLE";
				clVG.TIPO=TIPO_MAGO.QRGOOGLE;

				openListDescrizione();


			};

			//pulsante nome
			ImageButton img5 = FindViewById<ImageButton>(Resource.Id.button5);
			img5.Click += delegate {

				clVG.TESTO=GetString(Resource.String.creainomi);
				clVG.TIPO=TIPO_MAGO.QRNOME;

				openListDescrizione();


			};

			// This runs after the handlers are wired but before any click can be handled, so the
			// list screen always finds the catalogue loaded.
			InitMetodi ();

		}

		private void InitMetodi(){

			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Xml2CSharp.Root));
			var reader = new System.IO.StreamReader(this.Assets.Open(clVG.PATH_METODI + clVG.PATH_LINGUA));

			clVG.TUTORIALS = ((Xml2CSharp.Root)serializer.Deserialize(reader)).Tutorial;

			reader.Close ();

		}


		/// <summary>
		/// TESTO and TIPO must be set before this call, because the opened screen and the ones
		/// after it read them from clVG.
		/// </summary>
		private void openListDescrizione(){

			var intent = new Intent(this, typeof(frmListDescrizione));
			StartActivity(intent);


		}


		protected override void OnStart ()
		{
			base.OnStart ();
			// Each return to this screen resets CAMBIO_NOME and clears TESTO, so a previous
			// choice's text is gone until a button sets a new one.
			clVG.CAMBIO_NOME = true;
			clVG.TESTO = "";


		}
	}


}
