/*
 * Shows the result screen for the chosen trick, driven by the shared clVG.TIPO and clVG.TESTO. For
 * QRGOOGLE, QRNOME and FUTURO it draws clVG.TESTO as a 300x300 QR code. For the shirt types it
 * hides the image and the controls and shows a scan prompt instead. A second switch reveals the
 * certificate text and the buttons leading to frmPerso and frmVinto only for QRNOME, and sets the
 * challenge text for FUTURO. Tapping the image toggles the plain-text answer.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


using ZXing.Mobile;
using Android.Graphics;

namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar",NoHistory=true)]
	public class frmNome : Activity {

		/// <summary>
		/// BitmapFactory decodes encoded image bytes such as PNG or JPEG; it returns null when the
		/// bytes cannot be decoded.
		/// </summary>
		public static Bitmap bytesToBitmap(byte[] imageBytes) {
			Bitmap bitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
			return bitmap;
		}


		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.NomeB2);

		
			Button btnSalva = FindViewById<Button>(Resource.Id.btnSalva);
			Button btnVinto = FindViewById<Button>(Resource.Id.btnVinto);

			TextView textNome = FindViewById<TextView>(Resource.Id.textQRNome);
			TextView textSfida = FindViewById<TextView>(Resource.Id.textView2);
			TextView phoneNumberText = FindViewById<TextView> (Resource.Id.phone_numberText);
			TextView textNomeCertificato = FindViewById<TextView> (Resource.Id.textNomeCertificato);

			textNomeCertificato.Visibility=ViewStates.Invisible;
			btnVinto.Visibility=ViewStates.Invisible;
			btnSalva.Visibility=ViewStates.Invisible;

			ImageView imageQRCode = FindViewById<ImageView> (Resource.Id.imageView);

			imageQRCode.Click += delegate {

				// Only Visible and Invisible are handled, so a view set to Gone stays hidden; the
				// text is reloaded from clVG.TESTO on every tap.
				switch (textNome.Visibility) {

					case ViewStates.Visible:

						textNome.Visibility=ViewStates.Invisible;
						textNome.Text = clVG.TESTO;

						break;
					
					case ViewStates.Invisible:

						textNome.Visibility=ViewStates.Visible;
						textNome.Text = clVG.TESTO;

						break;

				}


			};

			btnSalva.Click += delegate {


				var intent = new Intent(this, typeof(frmPerso));
				StartActivity(intent);

			};

			btnVinto.Click += delegate {


				var intent = new Intent(this, typeof(frmVinto));
				StartActivity(intent);

			};


			


			// The cases fall through, so the three QR-based types share one rendering path; any
			// other type, such as DICONOME, keeps the inflated layout apart from the three
			// controls already hidden.
			switch (clVG.TIPO) {

				case TIPO_MAGO.QRGOOGLE:

				case TIPO_MAGO.QRNOME:

				case TIPO_MAGO.FUTURO:

						var writer = new ZXing.Mobile.BarcodeWriter();
						writer.Format = ZXing.BarcodeFormat.QR_CODE;
						writer.Options = new ZXing.Common.EncodingOptions
						{
							Width  =  300,
							Height = 300
						};				

						// The answer starts hidden, so it appears only once the QR image is
						// tapped.
						textNome.Visibility=ViewStates.Invisible;

						var b = writer.Write(clVG.TESTO);

						imageQRCode.SetImageBitmap(b);

					break;

				case TIPO_MAGO.QRSHIRT1:  case TIPO_MAGO.QRSHIRT2:

					imageQRCode.Visibility=ViewStates.Invisible;
					btnVinto.Visibility=ViewStates.Invisible;
					btnSalva.Visibility=ViewStates.Invisible;
					textSfida.Visibility=ViewStates.Invisible;

					textNome.Text=GetString(Resource.String.qrscantext);

					phoneNumberText.Visibility=ViewStates.Invisible;
					break;

			}



			// This runs after the first switch, so for QRNOME it overrides the earlier hiding of
			// the certificate text and both buttons.
			switch (clVG.TIPO) {

				case TIPO_MAGO.QRNOME:

					textNomeCertificato.Visibility=ViewStates.Visible;
					btnVinto.Visibility=ViewStates.Visible;
					btnSalva.Visibility=ViewStates.Visible;

					break;

				case TIPO_MAGO.FUTURO:

					textSfida.Text=GetString(Resource.String.bacios);

					break;


			}



		}
	}
}
