/*
 * Binds a list of lessTutorial items to list rows, each showing the item's name, its summary and a
 * lesson picture chosen by its Numero.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Xml2CSharp;

namespace MagodelVirtuale
{
    public class CustomListAdapterMetodo : BaseAdapter<lessTutorial>
    {
        Activity context;
        List<lessTutorial> list;

        public CustomListAdapterMetodo(Activity _context, List<lessTutorial> _list)
        {
            context = _context;
            list = _list;
        }

        public override int Count
        {
            get
            {
                return list.Count;
            }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses a recycled row when one is available; inflating with parent and false applies
            // the parent's layout parameters without attaching the row, which the list does
            // itself.
            var view = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.row_metodo, parent, false));
            var item = this[position];
            view.FindViewById<TextView>(Resource.Id.nome_metodoLess).Text = item.Nome;
            view.FindViewById<TextView>(Resource.Id.sintesi).Text = item.Sintesi;

            // Numero 1 to 5 each pick a matching lesson picture; for any other value the image is
            // left as it was, which on a recycled row is the picture of the row it last showed.
            switch (item.Numero)
            {
                case 1:
                    view.FindViewById<ImageView>(Resource.Id.Image_Row).SetImageResource(Resource.Drawable.img_Lezzione1);
                    break;
                case 2:
                    view.FindViewById<ImageView>(Resource.Id.Image_Row).SetImageResource(Resource.Drawable.img_Lezzione2);
                    break;
                case 3:
                    view.FindViewById<ImageView>(Resource.Id.Image_Row).SetImageResource(Resource.Drawable.img_Lezzione3);
                    break;
                case 4:
                    view.FindViewById<ImageView>(Resource.Id.Image_Row).SetImageResource(Resource.Drawable.img_Lezzione4);
                    break;
                case 5:
                    view.FindViewById<ImageView>(Resource.Id.Image_Row).SetImageResource(Resource.Drawable.img_Lezzione5);
                    break;
            }

            return view;
        }

        /// <summary>
        /// Indexes the same list that Count measures, so positions 0 to Count-1 are valid.
        /// </summary>
        public override lessTutorial this[int index]
        {
            get { return list[index]; }
        }
    }
}
