/*
 * Lets the user edit the text stored in clVG.TESTO, then closes and returns to the screen that
 * opened it.
 */
namespace MagodelVirtuale
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    [Activity(Label = "@string/ApplicationName", NoHistory = true, Theme = "@android:style/Theme.NoTitleBar")]
    public class frmCambiaNome : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            
            // Clearing the flag stops frmPasso3_Start from opening this screen again, and it arms
            // the OnStart check that closes that screen when the text is empty.
            clVG.CAMBIO_NOME = false;

            SetContentView(Resource.Layout.cambioNome);

            EditText txtNome = FindViewById<EditText>(Resource.Id.txt_cambiaNome);
            txtNome.Text = clVG.TESTO;
            // Writes every edit straight to clVG.TESTO, so the text is kept even if the user
            // leaves with Back.
            txtNome.TextChanged += delegate
                                       {
                                           clVG.TESTO = txtNome.Text;
                                       };

            Button btnNext = FindViewById<Button>(Resource.Id.btn_cambia_nome);
            btnNext.Click += delegate
            {
                this.Finish();
            };
        }

        protected override void OnStart()
        {
            base.OnStart();
        }
    }
}
