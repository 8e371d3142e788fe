/*
 * Launcher screen: it loads the tutorial catalogue from an XML asset into the shared
 * clVG.TUTORIALS list, then wires its image button to open frmPasso1_Maglietta. The catalogue must
 * be in place before the tutorial list screen filters it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.OS;
using Android.Widget;

namespace MagodelVirtuale
{
	[Activity (Label = "@string/ApplicationName",Icon="@drawable/icona_mago", MainLauncher = true, Theme = "@android:style/Theme.NoTitleBar")]			
	
	public class MainActivity : Activity
	{	

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.core);

			InitMetodi ();

			ImageButton btnPasso1 = FindViewById<ImageButton>(Resource.Id.button1 );
			btnPasso1.Click += delegate {

				var intent = new Intent(this, typeof(frmPasso1_Maglietta));
				StartActivity(intent);

			};

				
		}

		private void InitMetodi(){

			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(Xml2CSharp.Root));
			// The asset path is clVG.PATH_METODI joined with clVG.PATH_LINGUA; if that asset does
			// not exist, Assets.Open throws and OnCreate stops there.
			var reader = new System.IO.StreamReader(this.Assets.Open(clVG.PATH_METODI + clVG.PATH_LINGUA));

			// Replaces the whole shared list with the Tutorial entries of the deserialized Root.
			clVG.TUTORIALS = ((Xml2CSharp.Root)serializer.Deserialize(reader)).Tutorial;

			reader.Close ();

		}

		protected override void OnStart ()
		{
			base.OnStart ();

		}
	}
}
