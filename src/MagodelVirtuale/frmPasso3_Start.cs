/*
 * Last screen before the trick: it shows instructions for the selected clVG.TIPO and, when the
 * button is pressed, starts frmIndovino either at once or after a confirmation dialog. For the
 * name and future methods it first opens frmCambiaNome so the user can set the text, and OnStart
 * closes this screen if that text comes back empty.
 */
using System;
using System.Text;

namespace MagodelVirtuale
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// Activity Mago = Home (inizio)
    /// </summary>
    [Activity(Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar")]
    public class frmPasso3_Start : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            this.SetContentView(Resource.Layout.ReadyStart);

            //Mostrare frmCambiaNome per i metodi: QRNOME e FUTURO
            if (clVG.TIPO == TIPO_MAGO.QRNOME | clVG.TIPO == TIPO_MAGO.FUTURO)
                if (clVG.CAMBIO_NOME)
                {
                    Intent activity = new Intent(this, typeof(frmCambiaNome));
                    this.StartActivity(activity);
                }

            TextView lblStart = this.FindViewById<TextView>(Resource.Id.lbl_start);
            // The two groups of trick types here match the two branches of the button handler
            // below: the first group starts at once, the second asks for confirmation first.
            switch (clVG.TIPO)
            {
                case TIPO_MAGO.QRSHIRT1:
                case TIPO_MAGO.QRNOME:
                case TIPO_MAGO.QRGOOGLE:
                case TIPO_MAGO.FUTURO:
                    lblStart.Text = base.GetString(Resource.String.lbl_bgtestoRisposta);
                    break;
                case TIPO_MAGO.QRSHIRT2:
                case TIPO_MAGO.DICONOME:
                    lblStart.Text = base.GetString(Resource.String.lbl_letturaTesto);
                    break;
            }



            Button btnIndovino = this.FindViewById<Button>(Resource.Id.btn_cambia_nome);
            btnIndovino.Click += delegate
                                 {
                                     switch (clVG.TIPO)
                                     {
                                         case TIPO_MAGO.QRGOOGLE:
                                         case TIPO_MAGO.QRNOME:
                                         case TIPO_MAGO.QRSHIRT1:
                                         case TIPO_MAGO.FUTURO:
                                             this.GoStart();
                                             break;
                                         case TIPO_MAGO.QRSHIRT2:
                                         case TIPO_MAGO.DICONOME:
                                             this.DialogText();
                                             break;
                                     }
                                 };
        }

        /// <summary>
        /// Both branches of the button handler end here, in the trick screen.
        /// </summary>
        private void GoStart()
        {
            Intent activity = new Intent(this, typeof(frmIndovino));
            this.StartActivity(activity);
        }

        /// <summary>
        /// Asks for confirmation before starting; Cancel just closes the dialog, and only the
        /// positive button calls GoStart.
        /// </summary>
        private void DialogText()
        {
            var builder = new AlertDialog.Builder(this);

            builder.SetTitle(this.GetString(Resource.String.main_mess_attention));
            builder.SetMessage(this.GetString(Resource.String.message_aspettoDigitazioneLettere));

            builder.SetNegativeButton(this.GetString(Resource.String.btn_cancel), delegate(object senderAlert, DialogClickEventArgs args) { });

            builder.SetPositiveButton(this.GetString(Resource.String.btn_gotIt), delegate(object senderAlert, DialogClickEventArgs args)
                                        {
                                            this.GoStart();
                                        });

            Dialog dialog = builder.Create();
            dialog.Show();

        }

        protected override void OnStart()
        {
            // While CAMBIO_NOME is true the check passes. Once frmCambiaNome has cleared the flag,
            // coming back here with an empty clVG.TESTO closes this screen.
            if (clVG.TIPO == TIPO_MAGO.QRNOME | clVG.TIPO == TIPO_MAGO.FUTURO)
                if (clVG.TESTO.Length == 0 && !clVG.CAMBIO_NOME)
                    this.Finish();
            
            base.OnStart();
        }
    }
}
