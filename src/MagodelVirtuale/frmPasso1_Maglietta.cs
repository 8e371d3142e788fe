/*
 * Offers three choices for the shirt trick: pick the shirt-answer method, view the shirts, or go
 * on to choose a method. Picking the method sets clVG.TIPO and clVG.TESTO before opening
 * frmMagliette, whose "magliette" extra is "false" here and "true" for plain viewing.
 */
namespace MagodelVirtuale
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    [Activity(Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar")]
    public class frmPasso1_Maglietta : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.PassoMagglietta);

            //nextBtn = Passo_2 metodi
            Button btn_next = FindViewById<Button>(Resource.Id.btn_chooseMetodo);

            Button btn_magliette = FindViewById<Button>(Resource.Id.btn_record);

            Button btn = FindViewById<Button>(Resource.Id.btn_chooseImmagine);
            btn.Click += delegate
            {
                clVG.TIPO = TIPO_MAGO.QRSHIRT1;
                clVG.TESTO = "Ho scritto la risposta sulla maglietta.";

                Intent activity = new Intent(this, typeof(frmMagliette));
                activity.PutExtra("magliette", "false");
                this.StartActivity(activity);
            };

            btn_magliette.Click += delegate
            {
                Intent activity = new Intent(this, typeof(frmMagliette));
                activity.PutExtra("magliette","true");
                this.StartActivity(activity);
            };

            btn_next.Click += delegate
            {
                Intent activity = new Intent(this, typeof(frmPasso2_Metodi));
                this.StartActivity(activity);
            };
        }

        protected override void OnStart()
        {
           

            // The single | evaluates both comparisons but gives the same result as ||. For the
            // name and future methods, this screen closes once frmCambiaNome has run and left the
            // text empty.
            if (clVG.TIPO == TIPO_MAGO.QRNOME | clVG.TIPO == TIPO_MAGO.FUTURO)
                if (clVG.TESTO.Length == 0 && !clVG.CAMBIO_NOME)
                    this.Finish();

            base.OnStart();
        }
    }

}
