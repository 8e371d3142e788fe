/*
 * Shows one tutorial from clVG.TUTORIALS, chosen by the index in the "tutorial" intent extra, with
 * its title, description, picture and a continue button. The button label comes from the tutorial
 * data, and the click handler branches on that label: show the shirts, move to the next tutorial
 * that fits the current trick type, or go home. Moving on opens a new instance of this same
 * activity with the next index, and NoHistory keeps the old one off the back stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MagodelVirtuale
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;

    using Xml2CSharp;

    [Activity(Label = "@string/ApplicationName", Theme = "@android:style/Theme.NoTitleBar", NoHistory = true)]
    public class frmDescrizione : frmSuperDescrizione
    {
        private Tutorial tutorial = new Tutorial();

        private int indiceTutorial = 0;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The extra holds the index as a string; int.Parse throws if it is missing or not a
            // number.
            this.indiceTutorial = int.Parse(Intent.GetStringExtra("tutorial"));
            this.tutorial = clVG.TUTORIALS[this.indiceTutorial];

            this.SetContentView(Resource.Layout.describe);

            ImageView img = this.FindViewById<ImageView>(Resource.Id.imgTutorial);
            // Maps the picture name from the tutorial data to a drawable; names that are not
            // listed leave the layout's default image.
            switch (this.tutorial.Img_descr)
            {
                case "img_all_1":
                    img.SetImageResource(Resource.Drawable.img_all_1);
                    break;

                case "img_all_2":
                    img.SetImageResource(Resource.Drawable.img_all_2);
                    break;

                case "img_Nome3":
                    img.SetImageResource(Resource.Drawable.img_nome2);
                    break;

                case "img_QRNome3":
                    img.SetImageResource(Resource.Drawable.img_QRNnome);
                    break;

                case "img_Maglia3":
                    img.SetImageResource(Resource.Drawable.img_maglie3);
                    break;

                case "img_nome":
                    img.SetImageResource(Resource.Drawable.img_nome);
                    break;

                case "img_NN4":
                    img.SetImageResource(Resource.Drawable.img_maglia);
                    break;

                case "img_futuro3":
                    img.SetImageResource(Resource.Drawable.img_futuro);
                    break;

                case "img_Google3":
                    img.SetImageResource(Resource.Drawable.img_google);
                    break;
            }

            Button btn = this.FindViewById<Button>(Resource.Id.btnContinue);
            btn.Click += delegate
            {
                // Reads the label at click time; the label is set from tutorial.Button further
                // down, after this handler is attached.
                switch (btn.Text)
                {
                    case "Guarda Magliette":
                        Intent tutorialLess = new Intent(this, typeof(frmMagliette));
                        tutorialLess.PutExtra("magliette", "true");
                        this.StartActivity(tutorialLess);
                        break;

                    case "Passo Successivo":
                        // Collects the lesson entries of the tutorials whose method list names the
                        // current trick type, compared case-insensitively with the TIPO_MAGO name,
                        // so QRNOME matches "qrnome".
                        List<lessTutorial> metodi_less = new List<lessTutorial>();
                        foreach (Tutorial t in clVG.TUTORIALS)
                        {
                            string check_tipo = clVG.TIPO.ToString().ToLower();

                            var find_metodo = t.Metodi.Metodo.Find(x => x.ToLower().Equals(check_tipo));
                            if (find_metodo != null)
                                metodi_less.Add(t.lessClasse);
                        }

                        // Sorting by Numero and then indexing with this tutorial's Numero picks
                        // the next lesson. For example, with entries numbered 1, 2, 3 and a Numero
                        // of "1", index 1 is the entry numbered 2. Numero must be below the
                        // filtered count, or the indexing throws.
                        metodi_less = metodi_less.OrderBy(x => x.Numero).ToList();
                        int indice_loc = int.Parse(this.tutorial.Numero);
                        // The chosen lesson is matched back to its tutorial by name to get the
                        // index that is passed on.
                        this.indiceTutorial = clVG.TUTORIALS.IndexOf(clVG.TUTORIALS.Find(x => x.Nome.Equals(metodi_less[indice_loc].Nome)));

                        Intent tutorialDescription = new Intent(this, typeof(frmDescrizione));
                        tutorialDescription.PutExtra("tutorial", this.indiceTutorial.ToString());
                        this.StartActivity(tutorialDescription);

                        break;
                    case "Inizia":
                        this.ClickHome();
                        break;
                }
            };

            TextView lblTitle = this.FindViewById<TextView>(Resource.Id.lblTitle);
            TextView lblDescription = this.FindViewById<TextView>(Resource.Id.lblDescription);

            btn.Text = this.tutorial.Button;

            lblDescription.Text = this.tutorial.Descrizione;
            lblTitle.Text = this.tutorial.Nome;
        }

        protected override void OnStart()
        {
            base.OnStart();
        }
    }
}
