/*
 * Maps one tutorial XML element to string properties and a nested metodi list, then derives a
 * lighter lessTutorial object that keeps only Numero, Nome and Sintesi, with Numero turned from
 * text into an int.
 */
using System.Xml.Serialization;
using MagodelVirtuale;
using Android.Widget;
using Android.Content;
using Android.App;
using Android.Views;

namespace Xml2CSharp
{
    [XmlRoot(ElementName = "tutorial")]
    public class Tutorial
    {
        [XmlElement(ElementName = "numero")]
        public string Numero { get; set; }
        [XmlElement(ElementName = "metodi")]
        public Metodi Metodi { get; set; }
        [XmlElement(ElementName = "nome")]
        public string Nome { get; set; }
        [XmlElement(ElementName = "img_descr")]
        public string Img_descr { get; set; }
        [XmlElement(ElementName = "sintesi")]
        public string Sintesi { get; set; }
        [XmlElement(ElementName = "descrizione")]
        public string Descrizione { get; set; }
        [XmlElement(ElementName = "button")]
        public string Button { get; set; }

        public lessTutorial lessClasse { 
            get
            {
                // A new lessTutorial is built on every read, so each access parses Numero again
                // and edits to the returned object never reach this Tutorial.
                return new lessTutorial(Numero, Nome, Sintesi);
            } 
        }
        
    }

    public class lessTutorial
    {
        public int Numero { get; set; }
        public string Nome { get; set; }
        public string Sintesi { get; set; }

        public lessTutorial(string numero, string nome, string sintesi)
        {
            // int.Parse throws on null, empty or non-numeric text: a missing numero element leaves
            // Numero null, so reading lessClasse throws, while "7" becomes 7.
            Numero = int.Parse(numero);
            Nome = nome;
            Sintesi = sintesi;
        }
    }
}
